namespace JalriRen.GravService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecordResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetRecordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public bool GetRecordResult;
        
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
        
        public GetRecordResponse() {
        }
        
        public GetRecordResponse(bool GetRecordResult, System.DateTime Dødsdato, System.DateTime BegravelsesDato, System.DateTime Jordfesting, string DødsSted, string Kirkegård, string Begravet_Prestegjeld, string Begravet_Sokn, string DødSokn, string BegravelsesKirke, string Dødsårsak, string DoktorTilkalt, string Dødsfall_Rapportert, string Kommentar, System.DateTime Fødselsdato, string Personnr, string Fødselssted, string Etternavn, string Mellomnavn, string Fornavn, string Adresse, string Postnr, string Poststed, string Kommune, string Stilling, string Sivilstatus, System.DateTime Pårørende1_Fødselsdato, string Pårørende1_Personnr, string Pårørende1_Etternavn, string Pårørende1_Mellomnavn, string Pårørende1_Fornavn, string Pårørende1_Adresse, string Pårørende1_Postnr, string Pårørende1_Poststed, string Pårørende1_Relasjon, string Pårørende1_Telefon, System.DateTime Pårørende2_Fødselsdato, string Pårørende2_Personnr, string Pårørende2_Etternavn, string Pårørende2_Mellomnavn, string Pårørende2_Fornavn, string Pårørende2_Adresse, string Pårørende2_Postnr, string Pårørende2_Poststed, string Pårørende2_Relasjon, string Pårørende2_Telefon, System.DateTime UploadDate, string Signatur) {
            this.GetRecordResult = GetRecordResult;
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
        }
    }
}
