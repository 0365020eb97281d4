namespace JalriRen.GravService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsAuthorizedNewSSO", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class IsAuthorizedNewSSORequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="Gravsync")]
        public Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public string SokneID;
        
        public IsAuthorizedNewSSORequest() {
        }
        
        public IsAuthorizedNewSSORequest(Authentication Authentication, string SokneID) {
            this.Authentication = Authentication;
            this.SokneID = SokneID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsAuthorizedNewSSOResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class IsAuthorizedNewSSOResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public bool IsAuthorizedNewSSOResult;
        
        public IsAuthorizedNewSSOResponse() {
        }
        
        public IsAuthorizedNewSSOResponse(bool IsAuthorizedNewSSOResult) {
            this.IsAuthorizedNewSSOResult = IsAuthorizedNewSSOResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsAuthorized", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class IsAuthorizedRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="Gravsync")]
        public Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public string SokneID;
        
        public IsAuthorizedRequest() {
        }
        
        public IsAuthorizedRequest(Authentication Authentication, string SokneID) {
            this.Authentication = Authentication;
            this.SokneID = SokneID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsAuthorizedResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class IsAuthorizedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public bool IsAuthorizedResult;
        
        public IsAuthorizedResponse() {
        }
        
        public IsAuthorizedResponse(bool IsAuthorizedResult) {
            this.IsAuthorizedResult = IsAuthorizedResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFromQueNewSSO", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class RemoveFromQueNewSSORequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="Gravsync")]
        public Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public System.Guid sQueId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public string SoknId;
        
        public RemoveFromQueNewSSORequest() {
        }
        
        public RemoveFromQueNewSSORequest(Authentication Authentication, System.Guid sQueId, string SoknId) {
            this.Authentication = Authentication;
            this.sQueId = sQueId;
            this.SoknId = SoknId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFromQueNewSSOResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class RemoveFromQueNewSSOResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public bool RemoveFromQueNewSSOResult;
        
        public RemoveFromQueNewSSOResponse() {
        }
        
        public RemoveFromQueNewSSOResponse(bool RemoveFromQueNewSSOResult) {
            this.RemoveFromQueNewSSOResult = RemoveFromQueNewSSOResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFromQue", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class RemoveFromQueRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="Gravsync")]
        public Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public System.Guid sQueId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public string SoknId;
        
        public RemoveFromQueRequest() {
        }
        
        public RemoveFromQueRequest(Authentication Authentication, System.Guid sQueId, string SoknId) {
            this.Authentication = Authentication;
            this.sQueId = sQueId;
            this.SoknId = SoknId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFromQueResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class RemoveFromQueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public bool RemoveFromQueResult;
        
        public RemoveFromQueResponse() {
        }
        
        public RemoveFromQueResponse(bool RemoveFromQueResult) {
            this.RemoveFromQueResult = RemoveFromQueResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthorizedSokn", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class GetAuthorizedSoknRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="Gravsync")]
        public Authentication Authentication;
        
        public GetAuthorizedSoknRequest() {
        }
        
        public GetAuthorizedSoknRequest(Authentication Authentication) {
            this.Authentication = Authentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthorizedSoknResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class GetAuthorizedSoknResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public string GetAuthorizedSoknResult;
        
        public GetAuthorizedSoknResponse() {
        }
        
        public GetAuthorizedSoknResponse(string GetAuthorizedSoknResult) {
            this.GetAuthorizedSoknResult = GetAuthorizedSoknResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecordExtended", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class GetRecordExtendedRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="Gravsync")]
        public Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public System.Guid QueId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public string SoknId;
        
        public GetRecordExtendedRequest() {
        }
        
        public GetRecordExtendedRequest(Authentication Authentication, System.Guid QueId, string SoknId) {
            this.Authentication = Authentication;
            this.QueId = QueId;
            this.SoknId = SoknId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecordExtendedResponse", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class GetRecordExtendedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public bool GetRecordExtendedResult;
        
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
        
        public GetRecordExtendedResponse() {
        }
        
        public GetRecordExtendedResponse(bool GetRecordExtendedResult, System.DateTime Dødsdato, System.DateTime BegravelsesDato, System.DateTime Jordfesting, string DødsSted, string Kirkegård, string Begravet_Prestegjeld, string Begravet_Sokn, string DødSokn, string BegravelsesKirke, string Dødsårsak, string DoktorTilkalt, string Dødsfall_Rapportert, string Kommentar, System.DateTime Fødselsdato, string Personnr, string Fødselssted, string Etternavn, string Mellomnavn, string Fornavn, string Adresse, string Postnr, string Poststed, string Kommune, string Stilling, string Sivilstatus, System.DateTime Pårørende1_Fødselsdato, string Pårørende1_Personnr, string Pårørende1_Etternavn, string Pårørende1_Mellomnavn, string Pårørende1_Fornavn, string Pårørende1_Adresse, string Pårørende1_Postnr, string Pårørende1_Poststed, string Pårørende1_Relasjon, string Pårørende1_Telefon, System.DateTime Pårørende2_Fødselsdato, string Pårørende2_Personnr, string Pårørende2_Etternavn, string Pårørende2_Mellomnavn, string Pårørende2_Fornavn, string Pårørende2_Adresse, string Pårørende2_Postnr, string Pårørende2_Poststed, string Pårørende2_Relasjon, string Pårørende2_Telefon, System.DateTime UploadDate, string Signatur, bool ZToZero, string FuneralTime) {
            this.GetRecordExtendedResult = GetRecordExtendedResult;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecordExtendedNewSSO", WrapperNamespace="Gravsync", IsWrapped=true)]
    internal class GetRecordExtendedNewSSORequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="Gravsync")]
        public Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=0)]
        public System.Guid QueId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Gravsync", Order=1)]
        public string SoknId;
        
        public GetRecordExtendedNewSSORequest() {
        }
        
        public GetRecordExtendedNewSSORequest(Authentication Authentication, System.Guid QueId, string SoknId) {
            this.Authentication = Authentication;
            this.QueId = QueId;
            this.SoknId = SoknId;
        }
    }
}
