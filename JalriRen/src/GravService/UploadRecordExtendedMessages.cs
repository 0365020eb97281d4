namespace JalriRen.GravService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadRecordExtended", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class UploadRecordExtendedRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="Gravsync")]
        public JalriRen.GravService.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public string UpdateQueId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public string sFromSoknId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=2)]
        public System.DateTime Dodsdato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=3)]
        public System.DateTime BegravelsesDato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=4)]
        public System.DateTime Jordfesting;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=5)]
        public string DodsSted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=6)]
        public string Kirkegaard;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=7)]
        public string Begravet_Prestegjeld;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=8)]
        public string Begravet_Sokn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=9)]
        public string DodSokn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=10)]
        public string BegravelsesKirke;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=11)]
        public string Dodsaarsak;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=12)]
        public string DoktorTilkalt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=13)]
        public string Dodsfall_Rapportert;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=14)]
        public string Kommentar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=15)]
        public System.DateTime Fodselsdato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=16)]
        public string Personnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=17)]
        public string Fodselssted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=18)]
        public string Etternavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=19)]
        public string Mellomnavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=20)]
        public string Fornavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=21)]
        public string Adresse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=22)]
        public string Postnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=23)]
        public string Poststed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=24)]
        public string Kommune;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=25)]
        public string Stilling;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=26)]
        public string Sivilstatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=27)]
        public System.DateTime Paarorende1_Fodselsdato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=28)]
        public string Paarorende1_Personnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=29)]
        public string Paarorende1_Etternavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=30)]
        public string Paarorende1_Mellomnavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=31)]
        public string Paarorende1_Fornavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=32)]
        public string Paarorende1_Adresse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=33)]
        public string Paarorende1_Postnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=34)]
        public string Paarorende1_Poststed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=35)]
        public string Paarorende1_Relasjon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=36)]
        public string Paarorende1_Telefon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=37)]
        public System.DateTime Paarorende2_Fodselsdato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=38)]
        public string Paarorende2_Personnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=39)]
        public string Paarorende2_Etternavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=40)]
        public string Paarorende2_Mellomnavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=41)]
        public string Paarorende2_Fornavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=42)]
        public string Paarorende2_Adresse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=43)]
        public string Paarorende2_Postnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=44)]
        public string Paarorende2_Poststed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=45)]
        public string Paarorende2_Relasjon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=46)]
        public string Paarorende2_Telefon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=47)]
        public string Signatur;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=48)]
        public string Begravelsestid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=49)]
        public bool Nullfoert;
        
        public UploadRecordExtendedRequest() {
        }
        
        public UploadRecordExtendedRequest(JalriRen.GravService.Authentication Authentication, string UpdateQueId, string sFromSoknId, System.DateTime Dodsdato, System.DateTime BegravelsesDato, System.DateTime Jordfesting, string DodsSted, string Kirkegaard, string Begravet_Prestegjeld, string Begravet_Sokn, string DodSokn, string BegravelsesKirke, string Dodsaarsak, string DoktorTilkalt, string Dodsfall_Rapportert, string Kommentar, System.DateTime Fodselsdato, string Personnr, string Fodselssted, string Etternavn, string Mellomnavn, string Fornavn, string Adresse, string Postnr, string Poststed, string Kommune, string Stilling, string Sivilstatus, System.DateTime Paarorende1_Fodselsdato, string Paarorende1_Personnr, string Paarorende1_Etternavn, string Paarorende1_Mellomnavn, string Paarorende1_Fornavn, string Paarorende1_Adresse, string Paarorende1_Postnr, string Paarorende1_Poststed, string Paarorende1_Relasjon, string Paarorende1_Telefon, System.DateTime Paarorende2_Fodselsdato, string Paarorende2_Personnr, string Paarorende2_Etternavn, string Paarorende2_Mellomnavn, string Paarorende2_Fornavn, string Paarorende2_Adresse, string Paarorende2_Postnr, string Paarorende2_Poststed, string Paarorende2_Relasjon, string Paarorende2_Telefon, string Signatur, string Begravelsestid, bool Nullfoert) {
            this.Authentication = Authentication;
            this.UpdateQueId = UpdateQueId;
            this.sFromSoknId = sFromSoknId;
            this.Dodsdato = Dodsdato;
            this.BegravelsesDato = BegravelsesDato;
            this.Jordfesting = Jordfesting;
            this.DodsSted = DodsSted;
            this.Kirkegaard = Kirkegaard;
            this.Begravet_Prestegjeld = Begravet_Prestegjeld;
            this.Begravet_Sokn = Begravet_Sokn;
            this.DodSokn = DodSokn;
            this.BegravelsesKirke = BegravelsesKirke;
            this.Dodsaarsak = Dodsaarsak;
            this.DoktorTilkalt = DoktorTilkalt;
            this.Dodsfall_Rapportert = Dodsfall_Rapportert;
            this.Kommentar = Kommentar;
            this.Fodselsdato = Fodselsdato;
            this.Personnr = Personnr;
            this.Fodselssted = Fodselssted;
            this.Etternavn = Etternavn;
            this.Mellomnavn = Mellomnavn;
            this.Fornavn = Fornavn;
            this.Adresse = Adresse;
            this.Postnr = Postnr;
            this.Poststed = Poststed;
            this.Kommune = Kommune;
            this.Stilling = Stilling;
            this.Sivilstatus = Sivilstatus;
            this.Paarorende1_Fodselsdato = Paarorende1_Fodselsdato;
            this.Paarorende1_Personnr = Paarorende1_Personnr;
            this.Paarorende1_Etternavn = Paarorende1_Etternavn;
            this.Paarorende1_Mellomnavn = Paarorende1_Mellomnavn;
            this.Paarorende1_Fornavn = Paarorende1_Fornavn;
            this.Paarorende1_Adresse = Paarorende1_Adresse;
            this.Paarorende1_Postnr = Paarorende1_Postnr;
            this.Paarorende1_Poststed = Paarorende1_Poststed;
            this.Paarorende1_Relasjon = Paarorende1_Relasjon;
            this.Paarorende1_Telefon = Paarorende1_Telefon;
            this.Paarorende2_Fodselsdato = Paarorende2_Fodselsdato;
            this.Paarorende2_Personnr = Paarorende2_Personnr;
            this.Paarorende2_Etternavn = Paarorende2_Etternavn;
            this.Paarorende2_Mellomnavn = Paarorende2_Mellomnavn;
            this.Paarorende2_Fornavn = Paarorende2_Fornavn;
            this.Paarorende2_Adresse = Paarorende2_Adresse;
            this.Paarorende2_Postnr = Paarorende2_Postnr;
            this.Paarorende2_Poststed = Paarorende2_Poststed;
            this.Paarorende2_Relasjon = Paarorende2_Relasjon;
            this.Paarorende2_Telefon = Paarorende2_Telefon;
            this.Signatur = Signatur;
            this.Begravelsestid = Begravelsestid;
            this.Nullfoert = Nullfoert;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadRecordExtendedResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class UploadRecordExtendedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public bool UploadRecordExtendedResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public string QueId;
        
        public UploadRecordExtendedResponse() {
        }
        
        public UploadRecordExtendedResponse(bool UploadRecordExtendedResult, string QueId) {
            this.UploadRecordExtendedResult = UploadRecordExtendedResult;
            this.QueId = QueId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecordExtendedNewSSOResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class GetRecordExtendedNewSSOResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public bool GetRecordExtendedNewSSOResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public System.DateTime Dødsdato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=2)]
        public System.DateTime BegravelsesDato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=3)]
        public System.DateTime Jordfesting;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=4)]
        public string DødsSted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=5)]
        public string Kirkegård;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=6)]
        public string Begravet_Prestegjeld;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=7)]
        public string Begravet_Sokn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=8)]
        public string DødSokn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=9)]
        public string BegravelsesKirke;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=10)]
        public string Dødsårsak;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=11)]
        public string DoktorTilkalt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=12)]
        public string Dødsfall_Rapportert;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=13)]
        public string Kommentar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=14)]
        public System.DateTime Fødselsdato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=15)]
        public string Personnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=16)]
        public string Fødselssted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=17)]
        public string Etternavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=18)]
        public string Mellomnavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=19)]
        public string Fornavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=20)]
        public string Adresse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=21)]
        public string Postnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=22)]
        public string Poststed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=23)]
        public string Kommune;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=24)]
        public string Stilling;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=25)]
        public string Sivilstatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=26)]
        public System.DateTime Pårørende1_Fødselsdato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=27)]
        public string Pårørende1_Personnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=28)]
        public string Pårørende1_Etternavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=29)]
        public string Pårørende1_Mellomnavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=30)]
        public string Pårørende1_Fornavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=31)]
        public string Pårørende1_Adresse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=32)]
        public string Pårørende1_Postnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=33)]
        public string Pårørende1_Poststed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=34)]
        public string Pårørende1_Relasjon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=35)]
        public string Pårørende1_Telefon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=36)]
        public System.DateTime Pårørende2_Fødselsdato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=37)]
        public string Pårørende2_Personnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=38)]
        public string Pårørende2_Etternavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=39)]
        public string Pårørende2_Mellomnavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=40)]
        public string Pårørende2_Fornavn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=41)]
        public string Pårørende2_Adresse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=42)]
        public string Pårørende2_Postnr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=43)]
        public string Pårørende2_Poststed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=44)]
        public string Pårørende2_Relasjon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=45)]
        public string Pårørende2_Telefon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=46)]
        public System.DateTime UploadDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=47)]
        public string Signatur;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=48)]
        public bool ZToZero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=49)]
        public string FuneralTime;
        
        public GetRecordExtendedNewSSOResponse() {
        }
        
        public GetRecordExtendedNewSSOResponse(bool GetRecordExtendedNewSSOResult, System.DateTime Dødsdato, System.DateTime BegravelsesDato, System.DateTime Jordfesting, string DødsSted,
                string Kirkegård, string Begravet_Prestegjeld, string Begravet_Sokn, string DødSokn, string BegravelsesKirke, string Dødsårsak, string DoktorTilkalt, 
                string Dødsfall_Rapportert, string Kommentar, System.DateTime Fødselsdato, string Personnr, string Fødselssted, string Etternavn, string Mellomnavn, 
                string Fornavn, string Adresse, string Postnr, string Poststed, string Kommune, string Stilling, string Sivilstatus, System.DateTime Pårørende1_Fødselsdato, 
                string Pårørende1_Personnr, string Pårørende1_Etternavn, string Pårørende1_Mellomnavn, string Pårørende1_Fornavn, string Pårørende1_Adresse, 
                string Pårørende1_Postnr, string Pårørende1_Poststed, string Pårørende1_Relasjon, string Pårørende1_Telefon, System.DateTime Pårørende2_Fødselsdato, string Pårørende2_Personnr, 
                string Pårørende2_Etternavn, string Pårørende2_Mellomnavn, string Pårørende2_Fornavn, string Pårørende2_Adresse, string Pårørende2_Postnr, string Pårørende2_Poststed, 
                string Pårørende2_Relasjon, string Pårørende2_Telefon, System.DateTime UploadDate, string Signatur, bool ZToZero, string FuneralTime) {
            this.GetRecordExtendedNewSSOResult = GetRecordExtendedNewSSOResult;
            this.Dødsdato = Dødsdato;
            this.BegravelsesDato = BegravelsesDato;
            this.Jordfesting = Jordfesting;
            this.DødsSted = DødsSted;
            this.Kirkegård = Kirkegård;
            this.Begravet_Prestegjeld = Begravet_Prestegjeld;
            this.Begravet_Sokn = Begravet_Sokn;
            this.DødSokn = DødSokn;
            this.BegravelsesKirke = BegravelsesKirke;
            this.Dødsårsak = Dødsårsak;
            this.DoktorTilkalt = DoktorTilkalt;
            this.Dødsfall_Rapportert = Dødsfall_Rapportert;
            this.Kommentar = Kommentar;
            this.Fødselsdato = Fødselsdato;
            this.Personnr = Personnr;
            this.Fødselssted = Fødselssted;
            this.Etternavn = Etternavn;
            this.Mellomnavn = Mellomnavn;
            this.Fornavn = Fornavn;
            this.Adresse = Adresse;
            this.Postnr = Postnr;
            this.Poststed = Poststed;
            this.Kommune = Kommune;
            this.Stilling = Stilling;
            this.Sivilstatus = Sivilstatus;
            this.Pårørende1_Fødselsdato = Pårørende1_Fødselsdato;
            this.Pårørende1_Personnr = Pårørende1_Personnr;
            this.Pårørende1_Etternavn = Pårørende1_Etternavn;
            this.Pårørende1_Mellomnavn = Pårørende1_Mellomnavn;
            this.Pårørende1_Fornavn = Pårørende1_Fornavn;
            this.Pårørende1_Adresse = Pårørende1_Adresse;
            this.Pårørende1_Postnr = Pårørende1_Postnr;
            this.Pårørende1_Poststed = Pårørende1_Poststed;
            this.Pårørende1_Relasjon = Pårørende1_Relasjon;
            this.Pårørende1_Telefon = Pårørende1_Telefon;
            this.Pårørende2_Fødselsdato = Pårørende2_Fødselsdato;
            this.Pårørende2_Personnr = Pårørende2_Personnr;
            this.Pårørende2_Etternavn = Pårørende2_Etternavn;
            this.Pårørende2_Mellomnavn = Pårørende2_Mellomnavn;
            this.Pårørende2_Fornavn = Pårørende2_Fornavn;
            this.Pårørende2_Adresse = Pårørende2_Adresse;
            this.Pårørende2_Postnr = Pårørende2_Postnr;
            this.Pårørende2_Poststed = Pårørende2_Poststed;
            this.Pårørende2_Relasjon = Pårørende2_Relasjon;
            this.Pårørende2_Telefon = Pårørende2_Telefon;
            this.UploadDate = UploadDate;
            this.Signatur = Signatur;
            this.ZToZero = ZToZero;
            this.FuneralTime = FuneralTime;
        }
    }
}
