namespace JalriRen.GravService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ServiceSoapClient : System.ServiceModel.ClientBase<JalriRen.GravService.ServiceSoap>, JalriRen.GravService.ServiceSoap {
        
        public ServiceSoapClient() {
        }
        
        public ServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.IsAuthorizedNewSSOResponse JalriRen.GravService.ServiceSoap.IsAuthorizedNewSSO(JalriRen.GravService.IsAuthorizedNewSSORequest request) {
            return base.Channel.IsAuthorizedNewSSO(request);
        }
        
        public bool IsAuthorizedNewSSO(JalriRen.GravService.Authentication Authentication, string SokneID) {
            JalriRen.GravService.IsAuthorizedNewSSORequest inValue = new JalriRen.GravService.IsAuthorizedNewSSORequest();
            inValue.Authentication = Authentication;
            inValue.SokneID = SokneID;
            JalriRen.GravService.IsAuthorizedNewSSOResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).IsAuthorizedNewSSO(inValue);
            return retVal.IsAuthorizedNewSSOResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.IsAuthorizedResponse JalriRen.GravService.ServiceSoap.IsAuthorized(JalriRen.GravService.IsAuthorizedRequest request) {
            return base.Channel.IsAuthorized(request);
        }
        
        public bool IsAuthorized(JalriRen.GravService.Authentication Authentication, string SokneID) {
            JalriRen.GravService.IsAuthorizedRequest inValue = new JalriRen.GravService.IsAuthorizedRequest();
            inValue.Authentication = Authentication;
            inValue.SokneID = SokneID;
            JalriRen.GravService.IsAuthorizedResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).IsAuthorized(inValue);
            return retVal.IsAuthorizedResult;
        }
        
        public bool CheckQue(out string QueIds, string SoknId) {
            return base.Channel.CheckQue(out QueIds, SoknId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.RemoveFromQueNewSSOResponse JalriRen.GravService.ServiceSoap.RemoveFromQueNewSSO(JalriRen.GravService.RemoveFromQueNewSSORequest request) {
            return base.Channel.RemoveFromQueNewSSO(request);
        }
        
        public bool RemoveFromQueNewSSO(JalriRen.GravService.Authentication Authentication, System.Guid sQueId, string SoknId) {
            JalriRen.GravService.RemoveFromQueNewSSORequest inValue = new JalriRen.GravService.RemoveFromQueNewSSORequest();
            inValue.Authentication = Authentication;
            inValue.sQueId = sQueId;
            inValue.SoknId = SoknId;
            JalriRen.GravService.RemoveFromQueNewSSOResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).RemoveFromQueNewSSO(inValue);
            return retVal.RemoveFromQueNewSSOResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.RemoveFromQueResponse JalriRen.GravService.ServiceSoap.RemoveFromQue(JalriRen.GravService.RemoveFromQueRequest request) {
            return base.Channel.RemoveFromQue(request);
        }
        
        public bool RemoveFromQue(JalriRen.GravService.Authentication Authentication, System.Guid sQueId, string SoknId) {
            JalriRen.GravService.RemoveFromQueRequest inValue = new JalriRen.GravService.RemoveFromQueRequest();
            inValue.Authentication = Authentication;
            inValue.sQueId = sQueId;
            inValue.SoknId = SoknId;
            JalriRen.GravService.RemoveFromQueResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).RemoveFromQue(inValue);
            return retVal.RemoveFromQueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.GetAuthorizedSoknResponse JalriRen.GravService.ServiceSoap.GetAuthorizedSokn(JalriRen.GravService.GetAuthorizedSoknRequest request) {
            return base.Channel.GetAuthorizedSokn(request);
        }
        
        public string GetAuthorizedSokn(JalriRen.GravService.Authentication Authentication) {
            JalriRen.GravService.GetAuthorizedSoknRequest inValue = new JalriRen.GravService.GetAuthorizedSoknRequest();
            inValue.Authentication = Authentication;
            JalriRen.GravService.GetAuthorizedSoknResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).GetAuthorizedSokn(inValue);
            return retVal.GetAuthorizedSoknResult;
        }
        
        public string GetSokn() {
            return base.Channel.GetSokn();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.GetRecordExtendedResponse JalriRen.GravService.ServiceSoap.GetRecordExtended(JalriRen.GravService.GetRecordExtendedRequest request) {
            return base.Channel.GetRecordExtended(request);
        }
        
        public bool GetRecordExtended(JalriRen.GravService.Authentication Authentication, System.Guid QueId, string SoknId, out System.DateTime Dødsdato, out System.DateTime BegravelsesDato, out System.DateTime Jordfesting, out string DødsSted, out string Kirkegård, out string Begravet_Prestegjeld, out string Begravet_Sokn, out string DødSokn, out string BegravelsesKirke, out string Dødsårsak, out string DoktorTilkalt, out string Dødsfall_Rapportert, out string Kommentar, out System.DateTime Fødselsdato, out string Personnr, out string Fødselssted, out string Etternavn, out string Mellomnavn, out string Fornavn, out string Adresse, out string Postnr, out string Poststed, out string Kommune, out string Stilling, out string Sivilstatus, out System.DateTime Pårørende1_Fødselsdato, out string Pårørende1_Personnr, out string Pårørende1_Etternavn, out string Pårørende1_Mellomnavn, out string Pårørende1_Fornavn, out string Pårørende1_Adresse, out string Pårørende1_Postnr, out string Pårørende1_Poststed, out string Pårørende1_Relasjon, out string Pårørende1_Telefon, out System.DateTime Pårørende2_Fødselsdato, out string Pårørende2_Personnr, out string Pårørende2_Etternavn, out string Pårørende2_Mellomnavn, out string Pårørende2_Fornavn, out string Pårørende2_Adresse, out string Pårørende2_Postnr, out string Pårørende2_Poststed, out string Pårørende2_Relasjon, out string Pårørende2_Telefon, out System.DateTime UploadDate, out string Signatur, out bool ZToZero, out string FuneralTime) {
            JalriRen.GravService.GetRecordExtendedRequest inValue = new JalriRen.GravService.GetRecordExtendedRequest();
            inValue.Authentication = Authentication;
            inValue.QueId = QueId;
            inValue.SoknId = SoknId;
            JalriRen.GravService.GetRecordExtendedResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).GetRecordExtended(inValue);
            Dødsdato = retVal.Dødsdato;
            BegravelsesDato = retVal.BegravelsesDato;
            Jordfesting = retVal.Jordfesting;
            DødsSted = retVal.DødsSted;
            Kirkegård = retVal.Kirkegård;
            Begravet_Prestegjeld = retVal.Begravet_Prestegjeld;
            Begravet_Sokn = retVal.Begravet_Sokn;
            DødSokn = retVal.DødSokn;
            BegravelsesKirke = retVal.BegravelsesKirke;
            Dødsårsak = retVal.Dødsårsak;
            DoktorTilkalt = retVal.DoktorTilkalt;
            Dødsfall_Rapportert = retVal.Dødsfall_Rapportert;
            Kommentar = retVal.Kommentar;
            Fødselsdato = retVal.Fødselsdato;
            Personnr = retVal.Personnr;
            Fødselssted = retVal.Fødselssted;
            Etternavn = retVal.Etternavn;
            Mellomnavn = retVal.Mellomnavn;
            Fornavn = retVal.Fornavn;
            Adresse = retVal.Adresse;
            Postnr = retVal.Postnr;
            Poststed = retVal.Poststed;
            Kommune = retVal.Kommune;
            Stilling = retVal.Stilling;
            Sivilstatus = retVal.Sivilstatus;
            Pårørende1_Fødselsdato = retVal.Pårørende1_Fødselsdato;
            Pårørende1_Personnr = retVal.Pårørende1_Personnr;
            Pårørende1_Etternavn = retVal.Pårørende1_Etternavn;
            Pårørende1_Mellomnavn = retVal.Pårørende1_Mellomnavn;
            Pårørende1_Fornavn = retVal.Pårørende1_Fornavn;
            Pårørende1_Adresse = retVal.Pårørende1_Adresse;
            Pårørende1_Postnr = retVal.Pårørende1_Postnr;
            Pårørende1_Poststed = retVal.Pårørende1_Poststed;
            Pårørende1_Relasjon = retVal.Pårørende1_Relasjon;
            Pårørende1_Telefon = retVal.Pårørende1_Telefon;
            Pårørende2_Fødselsdato = retVal.Pårørende2_Fødselsdato;
            Pårørende2_Personnr = retVal.Pårørende2_Personnr;
            Pårørende2_Etternavn = retVal.Pårørende2_Etternavn;
            Pårørende2_Mellomnavn = retVal.Pårørende2_Mellomnavn;
            Pårørende2_Fornavn = retVal.Pårørende2_Fornavn;
            Pårørende2_Adresse = retVal.Pårørende2_Adresse;
            Pårørende2_Postnr = retVal.Pårørende2_Postnr;
            Pårørende2_Poststed = retVal.Pårørende2_Poststed;
            Pårørende2_Relasjon = retVal.Pårørende2_Relasjon;
            Pårørende2_Telefon = retVal.Pårørende2_Telefon;
            UploadDate = retVal.UploadDate;
            Signatur = retVal.Signatur;
            ZToZero = retVal.ZToZero;
            FuneralTime = retVal.FuneralTime;
            return retVal.GetRecordExtendedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.GetRecordExtendedNewSSOResponse JalriRen.GravService.ServiceSoap.GetRecordExtendedNewSSO(JalriRen.GravService.GetRecordExtendedNewSSORequest request) {
            return base.Channel.GetRecordExtendedNewSSO(request);
        }
        
        public bool GetRecordExtendedNewSSO(JalriRen.GravService.Authentication Authentication, System.Guid QueId, string SoknId, out System.DateTime Dødsdato, out System.DateTime BegravelsesDato, out System.DateTime Jordfesting, out string DødsSted, out string Kirkegård, out string Begravet_Prestegjeld, out string Begravet_Sokn, out string DødSokn, out string BegravelsesKirke, out string Dødsårsak, out string DoktorTilkalt, out string Dødsfall_Rapportert, out string Kommentar, out System.DateTime Fødselsdato, out string Personnr, out string Fødselssted, out string Etternavn, out string Mellomnavn, out string Fornavn, out string Adresse, out string Postnr, out string Poststed, out string Kommune, out string Stilling, out string Sivilstatus, out System.DateTime Pårørende1_Fødselsdato, out string Pårørende1_Personnr, out string Pårørende1_Etternavn, out string Pårørende1_Mellomnavn, out string Pårørende1_Fornavn, out string Pårørende1_Adresse, out string Pårørende1_Postnr, out string Pårørende1_Poststed, out string Pårørende1_Relasjon, out string Pårørende1_Telefon, out System.DateTime Pårørende2_Fødselsdato, out string Pårørende2_Personnr, out string Pårørende2_Etternavn, out string Pårørende2_Mellomnavn, out string Pårørende2_Fornavn, out string Pårørende2_Adresse, out string Pårørende2_Postnr, out string Pårørende2_Poststed, out string Pårørende2_Relasjon, out string Pårørende2_Telefon, out System.DateTime UploadDate, out string Signatur, out bool ZToZero, out string FuneralTime) {
            JalriRen.GravService.GetRecordExtendedNewSSORequest inValue = new JalriRen.GravService.GetRecordExtendedNewSSORequest();
            inValue.Authentication = Authentication;
            inValue.QueId = QueId;
            inValue.SoknId = SoknId;
            JalriRen.GravService.GetRecordExtendedNewSSOResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).GetRecordExtendedNewSSO(inValue);
            Dødsdato = retVal.Dødsdato;
            BegravelsesDato = retVal.BegravelsesDato;
            Jordfesting = retVal.Jordfesting;
            DødsSted = retVal.DødsSted;
            Kirkegård = retVal.Kirkegård;
            Begravet_Prestegjeld = retVal.Begravet_Prestegjeld;
            Begravet_Sokn = retVal.Begravet_Sokn;
            DødSokn = retVal.DødSokn;
            BegravelsesKirke = retVal.BegravelsesKirke;
            Dødsårsak = retVal.Dødsårsak;
            DoktorTilkalt = retVal.DoktorTilkalt;
            Dødsfall_Rapportert = retVal.Dødsfall_Rapportert;
            Kommentar = retVal.Kommentar;
            Fødselsdato = retVal.Fødselsdato;
            Personnr = retVal.Personnr;
            Fødselssted = retVal.Fødselssted;
            Etternavn = retVal.Etternavn;
            Mellomnavn = retVal.Mellomnavn;
            Fornavn = retVal.Fornavn;
            Adresse = retVal.Adresse;
            Postnr = retVal.Postnr;
            Poststed = retVal.Poststed;
            Kommune = retVal.Kommune;
            Stilling = retVal.Stilling;
            Sivilstatus = retVal.Sivilstatus;
            Pårørende1_Fødselsdato = retVal.Pårørende1_Fødselsdato;
            Pårørende1_Personnr = retVal.Pårørende1_Personnr;
            Pårørende1_Etternavn = retVal.Pårørende1_Etternavn;
            Pårørende1_Mellomnavn = retVal.Pårørende1_Mellomnavn;
            Pårørende1_Fornavn = retVal.Pårørende1_Fornavn;
            Pårørende1_Adresse = retVal.Pårørende1_Adresse;
            Pårørende1_Postnr = retVal.Pårørende1_Postnr;
            Pårørende1_Poststed = retVal.Pårørende1_Poststed;
            Pårørende1_Relasjon = retVal.Pårørende1_Relasjon;
            Pårørende1_Telefon = retVal.Pårørende1_Telefon;
            Pårørende2_Fødselsdato = retVal.Pårørende2_Fødselsdato;
            Pårørende2_Personnr = retVal.Pårørende2_Personnr;
            Pårørende2_Etternavn = retVal.Pårørende2_Etternavn;
            Pårørende2_Mellomnavn = retVal.Pårørende2_Mellomnavn;
            Pårørende2_Fornavn = retVal.Pårørende2_Fornavn;
            Pårørende2_Adresse = retVal.Pårørende2_Adresse;
            Pårørende2_Postnr = retVal.Pårørende2_Postnr;
            Pårørende2_Poststed = retVal.Pårørende2_Poststed;
            Pårørende2_Relasjon = retVal.Pårørende2_Relasjon;
            Pårørende2_Telefon = retVal.Pårørende2_Telefon;
            UploadDate = retVal.UploadDate;
            Signatur = retVal.Signatur;
            ZToZero = retVal.ZToZero;
            FuneralTime = retVal.FuneralTime;
            return retVal.GetRecordExtendedNewSSOResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.UploadRecordExtendedResponse JalriRen.GravService.ServiceSoap.UploadRecordExtended(JalriRen.GravService.UploadRecordExtendedRequest request) {
            return base.Channel.UploadRecordExtended(request);
        }
        
        public bool UploadRecordExtended(JalriRen.GravService.Authentication Authentication, string UpdateQueId, string sFromSoknId, System.DateTime Dodsdato, System.DateTime BegravelsesDato, System.DateTime Jordfesting, string DodsSted, string Kirkegaard, string Begravet_Prestegjeld, string Begravet_Sokn, string DodSokn, string BegravelsesKirke, string Dodsaarsak, string DoktorTilkalt, string Dodsfall_Rapportert, string Kommentar, System.DateTime Fodselsdato, string Personnr, string Fodselssted, string Etternavn, string Mellomnavn, string Fornavn, string Adresse, string Postnr, string Poststed, string Kommune, string Stilling, string Sivilstatus, System.DateTime Paarorende1_Fodselsdato, string Paarorende1_Personnr, string Paarorende1_Etternavn, string Paarorende1_Mellomnavn, string Paarorende1_Fornavn, string Paarorende1_Adresse, string Paarorende1_Postnr, string Paarorende1_Poststed, string Paarorende1_Relasjon, string Paarorende1_Telefon, System.DateTime Paarorende2_Fodselsdato, string Paarorende2_Personnr, string Paarorende2_Etternavn, string Paarorende2_Mellomnavn, string Paarorende2_Fornavn, string Paarorende2_Adresse, string Paarorende2_Postnr, string Paarorende2_Poststed, string Paarorende2_Relasjon, string Paarorende2_Telefon, string Signatur, string Begravelsestid, bool Nullfoert, out string QueId) {
            JalriRen.GravService.UploadRecordExtendedRequest inValue = new JalriRen.GravService.UploadRecordExtendedRequest();
            inValue.Authentication = Authentication;
            inValue.UpdateQueId = UpdateQueId;
            inValue.sFromSoknId = sFromSoknId;
            inValue.Dodsdato = Dodsdato;
            inValue.BegravelsesDato = BegravelsesDato;
            inValue.Jordfesting = Jordfesting;
            inValue.DodsSted = DodsSted;
            inValue.Kirkegaard = Kirkegaard;
            inValue.Begravet_Prestegjeld = Begravet_Prestegjeld;
            inValue.Begravet_Sokn = Begravet_Sokn;
            inValue.DodSokn = DodSokn;
            inValue.BegravelsesKirke = BegravelsesKirke;
            inValue.Dodsaarsak = Dodsaarsak;
            inValue.DoktorTilkalt = DoktorTilkalt;
            inValue.Dodsfall_Rapportert = Dodsfall_Rapportert;
            inValue.Kommentar = Kommentar;
            inValue.Fodselsdato = Fodselsdato;
            inValue.Personnr = Personnr;
            inValue.Fodselssted = Fodselssted;
            inValue.Etternavn = Etternavn;
            inValue.Mellomnavn = Mellomnavn;
            inValue.Fornavn = Fornavn;
            inValue.Adresse = Adresse;
            inValue.Postnr = Postnr;
            inValue.Poststed = Poststed;
            inValue.Kommune = Kommune;
            inValue.Stilling = Stilling;
            inValue.Sivilstatus = Sivilstatus;
            inValue.Paarorende1_Fodselsdato = Paarorende1_Fodselsdato;
            inValue.Paarorende1_Personnr = Paarorende1_Personnr;
            inValue.Paarorende1_Etternavn = Paarorende1_Etternavn;
            inValue.Paarorende1_Mellomnavn = Paarorende1_Mellomnavn;
            inValue.Paarorende1_Fornavn = Paarorende1_Fornavn;
            inValue.Paarorende1_Adresse = Paarorende1_Adresse;
            inValue.Paarorende1_Postnr = Paarorende1_Postnr;
            inValue.Paarorende1_Poststed = Paarorende1_Poststed;
            inValue.Paarorende1_Relasjon = Paarorende1_Relasjon;
            inValue.Paarorende1_Telefon = Paarorende1_Telefon;
            inValue.Paarorende2_Fodselsdato = Paarorende2_Fodselsdato;
            inValue.Paarorende2_Personnr = Paarorende2_Personnr;
            inValue.Paarorende2_Etternavn = Paarorende2_Etternavn;
            inValue.Paarorende2_Mellomnavn = Paarorende2_Mellomnavn;
            inValue.Paarorende2_Fornavn = Paarorende2_Fornavn;
            inValue.Paarorende2_Adresse = Paarorende2_Adresse;
            inValue.Paarorende2_Postnr = Paarorende2_Postnr;
            inValue.Paarorende2_Poststed = Paarorende2_Poststed;
            inValue.Paarorende2_Relasjon = Paarorende2_Relasjon;
            inValue.Paarorende2_Telefon = Paarorende2_Telefon;
            inValue.Signatur = Signatur;
            inValue.Begravelsestid = Begravelsestid;
            inValue.Nullfoert = Nullfoert;
            JalriRen.GravService.UploadRecordExtendedResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).UploadRecordExtended(inValue);
            QueId = retVal.QueId;
            return retVal.UploadRecordExtendedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.UploadRecordExtendedNewSSOResponse JalriRen.GravService.ServiceSoap.UploadRecordExtendedNewSSO(JalriRen.GravService.UploadRecordExtendedNewSSORequest request) {
            return base.Channel.UploadRecordExtendedNewSSO(request);
        }
        
        public bool UploadRecordExtendedNewSSO(JalriRen.GravService.Authentication Authentication, string UpdateQueId, string sFromSoknId, System.DateTime Dodsdato, System.DateTime BegravelsesDato, System.DateTime Jordfesting, string DodsSted, string Kirkegaard, string Begravet_Prestegjeld, string Begravet_Sokn, string DodSokn, string BegravelsesKirke, string Dodsaarsak, string DoktorTilkalt, string Dodsfall_Rapportert, string Kommentar, System.DateTime Fodselsdato, string Personnr, string Fodselssted, string Etternavn, string Mellomnavn, string Fornavn, string Adresse, string Postnr, string Poststed, string Kommune, string Stilling, string Sivilstatus, System.DateTime Paarorende1_Fodselsdato, string Paarorende1_Personnr, string Paarorende1_Etternavn, string Paarorende1_Mellomnavn, string Paarorende1_Fornavn, string Paarorende1_Adresse, string Paarorende1_Postnr, string Paarorende1_Poststed, string Paarorende1_Relasjon, string Paarorende1_Telefon, System.DateTime Paarorende2_Fodselsdato, string Paarorende2_Personnr, string Paarorende2_Etternavn, string Paarorende2_Mellomnavn, string Paarorende2_Fornavn, string Paarorende2_Adresse, string Paarorende2_Postnr, string Paarorende2_Poststed, string Paarorende2_Relasjon, string Paarorende2_Telefon, string Signatur, string Begravelsestid, bool Nullfoert, out string QueId) {
            JalriRen.GravService.UploadRecordExtendedNewSSORequest inValue = new JalriRen.GravService.UploadRecordExtendedNewSSORequest();
            inValue.Authentication = Authentication;
            inValue.UpdateQueId = UpdateQueId;
            inValue.sFromSoknId = sFromSoknId;
            inValue.Dodsdato = Dodsdato;
            inValue.BegravelsesDato = BegravelsesDato;
            inValue.Jordfesting = Jordfesting;
            inValue.DodsSted = DodsSted;
            inValue.Kirkegaard = Kirkegaard;
            inValue.Begravet_Prestegjeld = Begravet_Prestegjeld;
            inValue.Begravet_Sokn = Begravet_Sokn;
            inValue.DodSokn = DodSokn;
            inValue.BegravelsesKirke = BegravelsesKirke;
            inValue.Dodsaarsak = Dodsaarsak;
            inValue.DoktorTilkalt = DoktorTilkalt;
            inValue.Dodsfall_Rapportert = Dodsfall_Rapportert;
            inValue.Kommentar = Kommentar;
            inValue.Fodselsdato = Fodselsdato;
            inValue.Personnr = Personnr;
            inValue.Fodselssted = Fodselssted;
            inValue.Etternavn = Etternavn;
            inValue.Mellomnavn = Mellomnavn;
            inValue.Fornavn = Fornavn;
            inValue.Adresse = Adresse;
            inValue.Postnr = Postnr;
            inValue.Poststed = Poststed;
            inValue.Kommune = Kommune;
            inValue.Stilling = Stilling;
            inValue.Sivilstatus = Sivilstatus;
            inValue.Paarorende1_Fodselsdato = Paarorende1_Fodselsdato;
            inValue.Paarorende1_Personnr = Paarorende1_Personnr;
            inValue.Paarorende1_Etternavn = Paarorende1_Etternavn;
            inValue.Paarorende1_Mellomnavn = Paarorende1_Mellomnavn;
            inValue.Paarorende1_Fornavn = Paarorende1_Fornavn;
            inValue.Paarorende1_Adresse = Paarorende1_Adresse;
            inValue.Paarorende1_Postnr = Paarorende1_Postnr;
            inValue.Paarorende1_Poststed = Paarorende1_Poststed;
            inValue.Paarorende1_Relasjon = Paarorende1_Relasjon;
            inValue.Paarorende1_Telefon = Paarorende1_Telefon;
            inValue.Paarorende2_Fodselsdato = Paarorende2_Fodselsdato;
            inValue.Paarorende2_Personnr = Paarorende2_Personnr;
            inValue.Paarorende2_Etternavn = Paarorende2_Etternavn;
            inValue.Paarorende2_Mellomnavn = Paarorende2_Mellomnavn;
            inValue.Paarorende2_Fornavn = Paarorende2_Fornavn;
            inValue.Paarorende2_Adresse = Paarorende2_Adresse;
            inValue.Paarorende2_Postnr = Paarorende2_Postnr;
            inValue.Paarorende2_Poststed = Paarorende2_Poststed;
            inValue.Paarorende2_Relasjon = Paarorende2_Relasjon;
            inValue.Paarorende2_Telefon = Paarorende2_Telefon;
            inValue.Signatur = Signatur;
            inValue.Begravelsestid = Begravelsestid;
            inValue.Nullfoert = Nullfoert;
            JalriRen.GravService.UploadRecordExtendedNewSSOResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).UploadRecordExtendedNewSSO(inValue);
            QueId = retVal.QueId;
            return retVal.UploadRecordExtendedNewSSOResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.UploadRecordResponse JalriRen.GravService.ServiceSoap.UploadRecord(JalriRen.GravService.UploadRecordRequest request) {
            return base.Channel.UploadRecord(request);
        }
        
        public bool UploadRecord(JalriRen.GravService.Authentication Authentication, string UpdateQueId, string sFromSoknId, System.DateTime Dodsdato, System.DateTime BegravelsesDato, System.DateTime Jordfesting, string DodsSted, string Kirkegaard, string Begravet_Prestegjeld, string Begravet_Sokn, string DodSokn, string BegravelsesKirke, string Dodsaarsak, string DoktorTilkalt, string Dodsfall_Rapportert, string Kommentar, System.DateTime Fodselsdato, string Personnr, string Fodselssted, string Etternavn, string Mellomnavn, string Fornavn, string Adresse, string Postnr, string Poststed, string Kommune, string Stilling, string Sivilstatus, System.DateTime Paarorende1_Fodselsdato, string Paarorende1_Personnr, string Paarorende1_Etternavn, string Paarorende1_Mellomnavn, string Paarorende1_Fornavn, string Paarorende1_Adresse, string Paarorende1_Postnr, string Paarorende1_Poststed, string Paarorende1_Relasjon, string Paarorende1_Telefon, System.DateTime Paarorende2_Fodselsdato, string Paarorende2_Personnr, string Paarorende2_Etternavn, string Paarorende2_Mellomnavn, string Paarorende2_Fornavn, string Paarorende2_Adresse, string Paarorende2_Postnr, string Paarorende2_Poststed, string Paarorende2_Relasjon, string Paarorende2_Telefon, string Signatur, out string QueId) {
            JalriRen.GravService.UploadRecordRequest inValue = new JalriRen.GravService.UploadRecordRequest();
            inValue.Authentication = Authentication;
            inValue.UpdateQueId = UpdateQueId;
            inValue.sFromSoknId = sFromSoknId;
            inValue.Dodsdato = Dodsdato;
            inValue.BegravelsesDato = BegravelsesDato;
            inValue.Jordfesting = Jordfesting;
            inValue.DodsSted = DodsSted;
            inValue.Kirkegaard = Kirkegaard;
            inValue.Begravet_Prestegjeld = Begravet_Prestegjeld;
            inValue.Begravet_Sokn = Begravet_Sokn;
            inValue.DodSokn = DodSokn;
            inValue.BegravelsesKirke = BegravelsesKirke;
            inValue.Dodsaarsak = Dodsaarsak;
            inValue.DoktorTilkalt = DoktorTilkalt;
            inValue.Dodsfall_Rapportert = Dodsfall_Rapportert;
            inValue.Kommentar = Kommentar;
            inValue.Fodselsdato = Fodselsdato;
            inValue.Personnr = Personnr;
            inValue.Fodselssted = Fodselssted;
            inValue.Etternavn = Etternavn;
            inValue.Mellomnavn = Mellomnavn;
            inValue.Fornavn = Fornavn;
            inValue.Adresse = Adresse;
            inValue.Postnr = Postnr;
            inValue.Poststed = Poststed;
            inValue.Kommune = Kommune;
            inValue.Stilling = Stilling;
            inValue.Sivilstatus = Sivilstatus;
            inValue.Paarorende1_Fodselsdato = Paarorende1_Fodselsdato;
            inValue.Paarorende1_Personnr = Paarorende1_Personnr;
            inValue.Paarorende1_Etternavn = Paarorende1_Etternavn;
            inValue.Paarorende1_Mellomnavn = Paarorende1_Mellomnavn;
            inValue.Paarorende1_Fornavn = Paarorende1_Fornavn;
            inValue.Paarorende1_Adresse = Paarorende1_Adresse;
            inValue.Paarorende1_Postnr = Paarorende1_Postnr;
            inValue.Paarorende1_Poststed = Paarorende1_Poststed;
            inValue.Paarorende1_Relasjon = Paarorende1_Relasjon;
            inValue.Paarorende1_Telefon = Paarorende1_Telefon;
            inValue.Paarorende2_Fodselsdato = Paarorende2_Fodselsdato;
            inValue.Paarorende2_Personnr = Paarorende2_Personnr;
            inValue.Paarorende2_Etternavn = Paarorende2_Etternavn;
            inValue.Paarorende2_Mellomnavn = Paarorende2_Mellomnavn;
            inValue.Paarorende2_Fornavn = Paarorende2_Fornavn;
            inValue.Paarorende2_Adresse = Paarorende2_Adresse;
            inValue.Paarorende2_Postnr = Paarorende2_Postnr;
            inValue.Paarorende2_Poststed = Paarorende2_Poststed;
            inValue.Paarorende2_Relasjon = Paarorende2_Relasjon;
            inValue.Paarorende2_Telefon = Paarorende2_Telefon;
            inValue.Signatur = Signatur;
            JalriRen.GravService.UploadRecordResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).UploadRecord(inValue);
            QueId = retVal.QueId;
            return retVal.UploadRecordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.UploadRecordNewSSOResponse JalriRen.GravService.ServiceSoap.UploadRecordNewSSO(JalriRen.GravService.UploadRecordNewSSORequest request) {
            return base.Channel.UploadRecordNewSSO(request);
        }
        
        public bool UploadRecordNewSSO(JalriRen.GravService.Authentication Authentication, string UpdateQueId, string sFromSoknId, System.DateTime Dodsdato, System.DateTime BegravelsesDato, System.DateTime Jordfesting, string DodsSted, string Kirkegaard, string Begravet_Prestegjeld, string Begravet_Sokn, string DodSokn, string BegravelsesKirke, string Dodsaarsak, string DoktorTilkalt, string Dodsfall_Rapportert, string Kommentar, System.DateTime Fodselsdato, string Personnr, string Fodselssted, string Etternavn, string Mellomnavn, string Fornavn, string Adresse, string Postnr, string Poststed, string Kommune, string Stilling, string Sivilstatus, System.DateTime Paarorende1_Fodselsdato, string Paarorende1_Personnr, string Paarorende1_Etternavn, string Paarorende1_Mellomnavn, string Paarorende1_Fornavn, string Paarorende1_Adresse, string Paarorende1_Postnr, string Paarorende1_Poststed, string Paarorende1_Relasjon, string Paarorende1_Telefon, System.DateTime Paarorende2_Fodselsdato, string Paarorende2_Personnr, string Paarorende2_Etternavn, string Paarorende2_Mellomnavn, string Paarorende2_Fornavn, string Paarorende2_Adresse, string Paarorende2_Postnr, string Paarorende2_Poststed, string Paarorende2_Relasjon, string Paarorende2_Telefon, string Signatur, out string QueId) {
            JalriRen.GravService.UploadRecordNewSSORequest inValue = new JalriRen.GravService.UploadRecordNewSSORequest();
            inValue.Authentication = Authentication;
            inValue.UpdateQueId = UpdateQueId;
            inValue.sFromSoknId = sFromSoknId;
            inValue.Dodsdato = Dodsdato;
            inValue.BegravelsesDato = BegravelsesDato;
            inValue.Jordfesting = Jordfesting;
            inValue.DodsSted = DodsSted;
            inValue.Kirkegaard = Kirkegaard;
            inValue.Begravet_Prestegjeld = Begravet_Prestegjeld;
            inValue.Begravet_Sokn = Begravet_Sokn;
            inValue.DodSokn = DodSokn;
            inValue.BegravelsesKirke = BegravelsesKirke;
            inValue.Dodsaarsak = Dodsaarsak;
            inValue.DoktorTilkalt = DoktorTilkalt;
            inValue.Dodsfall_Rapportert = Dodsfall_Rapportert;
            inValue.Kommentar = Kommentar;
            inValue.Fodselsdato = Fodselsdato;
            inValue.Personnr = Personnr;
            inValue.Fodselssted = Fodselssted;
            inValue.Etternavn = Etternavn;
            inValue.Mellomnavn = Mellomnavn;
            inValue.Fornavn = Fornavn;
            inValue.Adresse = Adresse;
            inValue.Postnr = Postnr;
            inValue.Poststed = Poststed;
            inValue.Kommune = Kommune;
            inValue.Stilling = Stilling;
            inValue.Sivilstatus = Sivilstatus;
            inValue.Paarorende1_Fodselsdato = Paarorende1_Fodselsdato;
            inValue.Paarorende1_Personnr = Paarorende1_Personnr;
            inValue.Paarorende1_Etternavn = Paarorende1_Etternavn;
            inValue.Paarorende1_Mellomnavn = Paarorende1_Mellomnavn;
            inValue.Paarorende1_Fornavn = Paarorende1_Fornavn;
            inValue.Paarorende1_Adresse = Paarorende1_Adresse;
            inValue.Paarorende1_Postnr = Paarorende1_Postnr;
            inValue.Paarorende1_Poststed = Paarorende1_Poststed;
            inValue.Paarorende1_Relasjon = Paarorende1_Relasjon;
            inValue.Paarorende1_Telefon = Paarorende1_Telefon;
            inValue.Paarorende2_Fodselsdato = Paarorende2_Fodselsdato;
            inValue.Paarorende2_Personnr = Paarorende2_Personnr;
            inValue.Paarorende2_Etternavn = Paarorende2_Etternavn;
            inValue.Paarorende2_Mellomnavn = Paarorende2_Mellomnavn;
            inValue.Paarorende2_Fornavn = Paarorende2_Fornavn;
            inValue.Paarorende2_Adresse = Paarorende2_Adresse;
            inValue.Paarorende2_Postnr = Paarorende2_Postnr;
            inValue.Paarorende2_Poststed = Paarorende2_Poststed;
            inValue.Paarorende2_Relasjon = Paarorende2_Relasjon;
            inValue.Paarorende2_Telefon = Paarorende2_Telefon;
            inValue.Signatur = Signatur;
            JalriRen.GravService.UploadRecordNewSSOResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).UploadRecordNewSSO(inValue);
            QueId = retVal.QueId;
            return retVal.UploadRecordNewSSOResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.UpdateQueStatusResponse JalriRen.GravService.ServiceSoap.UpdateQueStatus(JalriRen.GravService.UpdateQueStatusRequest request) {
            return base.Channel.UpdateQueStatus(request);
        }
        
        public bool UpdateQueStatus(JalriRen.GravService.Authentication Authentication, System.Guid QueId, string SoknId, int Status) {
            JalriRen.GravService.UpdateQueStatusRequest inValue = new JalriRen.GravService.UpdateQueStatusRequest();
            inValue.Authentication = Authentication;
            inValue.QueId = QueId;
            inValue.SoknId = SoknId;
            inValue.Status = Status;
            JalriRen.GravService.UpdateQueStatusResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).UpdateQueStatus(inValue);
            return retVal.UpdateQueStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.UpdateQueStatusNewSSOResponse JalriRen.GravService.ServiceSoap.UpdateQueStatusNewSSO(JalriRen.GravService.UpdateQueStatusNewSSORequest request) {
            return base.Channel.UpdateQueStatusNewSSO(request);
        }
        
        public bool UpdateQueStatusNewSSO(JalriRen.GravService.Authentication Authentication, System.Guid QueId, string SoknId, int Status) {
            JalriRen.GravService.UpdateQueStatusNewSSORequest inValue = new JalriRen.GravService.UpdateQueStatusNewSSORequest();
            inValue.Authentication = Authentication;
            inValue.QueId = QueId;
            inValue.SoknId = SoknId;
            inValue.Status = Status;
            JalriRen.GravService.UpdateQueStatusNewSSOResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).UpdateQueStatusNewSSO(inValue);
            return retVal.UpdateQueStatusNewSSOResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.GetRecordNewSSOResponse JalriRen.GravService.ServiceSoap.GetRecordNewSSO(JalriRen.GravService.GetRecordNewSSORequest request) {
            return base.Channel.GetRecordNewSSO(request);
        }
        
        public bool GetRecordNewSSO(JalriRen.GravService.Authentication Authentication, System.Guid QueId, string SoknId, out System.DateTime Dødsdato, out System.DateTime BegravelsesDato, out System.DateTime Jordfesting, out string DødsSted, out string Kirkegård, out string Begravet_Prestegjeld, out string Begravet_Sokn, out string DødSokn, out string BegravelsesKirke, out string Dødsårsak, out string DoktorTilkalt, out string Dødsfall_Rapportert, out string Kommentar, out System.DateTime Fødselsdato, out string Personnr, out string Fødselssted, out string Etternavn, out string Mellomnavn, out string Fornavn, out string Adresse, out string Postnr, out string Poststed, out string Kommune, out string Stilling, out string Sivilstatus, out System.DateTime Pårørende1_Fødselsdato, out string Pårørende1_Personnr, out string Pårørende1_Etternavn, out string Pårørende1_Mellomnavn, out string Pårørende1_Fornavn, out string Pårørende1_Adresse, out string Pårørende1_Postnr, out string Pårørende1_Poststed, out string Pårørende1_Relasjon, out string Pårørende1_Telefon, out System.DateTime Pårørende2_Fødselsdato, out string Pårørende2_Personnr, out string Pårørende2_Etternavn, out string Pårørende2_Mellomnavn, out string Pårørende2_Fornavn, out string Pårørende2_Adresse, out string Pårørende2_Postnr, out string Pårørende2_Poststed, out string Pårørende2_Relasjon, out string Pårørende2_Telefon, out System.DateTime UploadDate, out string Signatur) {
            JalriRen.GravService.GetRecordNewSSORequest inValue = new JalriRen.GravService.GetRecordNewSSORequest();
            inValue.Authentication = Authentication;
            inValue.QueId = QueId;
            inValue.SoknId = SoknId;
            JalriRen.GravService.GetRecordNewSSOResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).GetRecordNewSSO(inValue);
            Dødsdato = retVal.Dødsdato;
            BegravelsesDato = retVal.BegravelsesDato;
            Jordfesting = retVal.Jordfesting;
            DødsSted = retVal.DødsSted;
            Kirkegård = retVal.Kirkegård;
            Begravet_Prestegjeld = retVal.Begravet_Prestegjeld;
            Begravet_Sokn = retVal.Begravet_Sokn;
            DødSokn = retVal.DødSokn;
            BegravelsesKirke = retVal.BegravelsesKirke;
            Dødsårsak = retVal.Dødsårsak;
            DoktorTilkalt = retVal.DoktorTilkalt;
            Dødsfall_Rapportert = retVal.Dødsfall_Rapportert;
            Kommentar = retVal.Kommentar;
            Fødselsdato = retVal.Fødselsdato;
            Personnr = retVal.Personnr;
            Fødselssted = retVal.Fødselssted;
            Etternavn = retVal.Etternavn;
            Mellomnavn = retVal.Mellomnavn;
            Fornavn = retVal.Fornavn;
            Adresse = retVal.Adresse;
            Postnr = retVal.Postnr;
            Poststed = retVal.Poststed;
            Kommune = retVal.Kommune;
            Stilling = retVal.Stilling;
            Sivilstatus = retVal.Sivilstatus;
            Pårørende1_Fødselsdato = retVal.Pårørende1_Fødselsdato;
            Pårørende1_Personnr = retVal.Pårørende1_Personnr;
            Pårørende1_Etternavn = retVal.Pårørende1_Etternavn;
            Pårørende1_Mellomnavn = retVal.Pårørende1_Mellomnavn;
            Pårørende1_Fornavn = retVal.Pårørende1_Fornavn;
            Pårørende1_Adresse = retVal.Pårørende1_Adresse;
            Pårørende1_Postnr = retVal.Pårørende1_Postnr;
            Pårørende1_Poststed = retVal.Pårørende1_Poststed;
            Pårørende1_Relasjon = retVal.Pårørende1_Relasjon;
            Pårørende1_Telefon = retVal.Pårørende1_Telefon;
            Pårørende2_Fødselsdato = retVal.Pårørende2_Fødselsdato;
            Pårørende2_Personnr = retVal.Pårørende2_Personnr;
            Pårørende2_Etternavn = retVal.Pårørende2_Etternavn;
            Pårørende2_Mellomnavn = retVal.Pårørende2_Mellomnavn;
            Pårørende2_Fornavn = retVal.Pårørende2_Fornavn;
            Pårørende2_Adresse = retVal.Pårørende2_Adresse;
            Pårørende2_Postnr = retVal.Pårørende2_Postnr;
            Pårørende2_Poststed = retVal.Pårørende2_Poststed;
            Pårørende2_Relasjon = retVal.Pårørende2_Relasjon;
            Pårørende2_Telefon = retVal.Pårørende2_Telefon;
            UploadDate = retVal.UploadDate;
            Signatur = retVal.Signatur;
            return retVal.GetRecordNewSSOResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalriRen.GravService.GetRecordResponse JalriRen.GravService.ServiceSoap.GetRecord(JalriRen.GravService.GetRecordRequest request) {
            return base.Channel.GetRecord(request);
        }
        
        public bool GetRecord(JalriRen.GravService.Authentication Authentication, System.Guid QueId, string SoknId, out System.DateTime Dødsdato, out System.DateTime BegravelsesDato, out System.DateTime Jordfesting, out string DødsSted, out string Kirkegård, out string Begravet_Prestegjeld, out string Begravet_Sokn, out string DødSokn, out string BegravelsesKirke, out string Dødsårsak, out string DoktorTilkalt, out string Dødsfall_Rapportert, out string Kommentar, out System.DateTime Fødselsdato, out string Personnr, out string Fødselssted, out string Etternavn, out string Mellomnavn, out string Fornavn, out string Adresse, out string Postnr, out string Poststed, out string Kommune, out string Stilling, out string Sivilstatus, out System.DateTime Pårørende1_Fødselsdato, out string Pårørende1_Personnr, out string Pårørende1_Etternavn, out string Pårørende1_Mellomnavn, out string Pårørende1_Fornavn, out string Pårørende1_Adresse, out string Pårørende1_Postnr, out string Pårørende1_Poststed, out string Pårørende1_Relasjon, out string Pårørende1_Telefon, out System.DateTime Pårørende2_Fødselsdato, out string Pårørende2_Personnr, out string Pårørende2_Etternavn, out string Pårørende2_Mellomnavn, out string Pårørende2_Fornavn, out string Pårørende2_Adresse, out string Pårørende2_Postnr, out string Pårørende2_Poststed, out string Pårørende2_Relasjon, out string Pårørende2_Telefon, out System.DateTime UploadDate, out string Signatur) {
            JalriRen.GravService.GetRecordRequest inValue = new JalriRen.GravService.GetRecordRequest();
            inValue.Authentication = Authentication;
            inValue.QueId = QueId;
            inValue.SoknId = SoknId;
            JalriRen.GravService.GetRecordResponse retVal = ((JalriRen.GravService.ServiceSoap)(this)).GetRecord(inValue);
            Dødsdato = retVal.Dødsdato;
            BegravelsesDato = retVal.BegravelsesDato;
            Jordfesting = retVal.Jordfesting;
            DødsSted = retVal.DødsSted;
            Kirkegård = retVal.Kirkegård;
            Begravet_Prestegjeld = retVal.Begravet_Prestegjeld;
            Begravet_Sokn = retVal.Begravet_Sokn;
            DødSokn = retVal.DødSokn;
            BegravelsesKirke = retVal.BegravelsesKirke;
            Dødsårsak = retVal.Dødsårsak;
            DoktorTilkalt = retVal.DoktorTilkalt;
            Dødsfall_Rapportert = retVal.Dødsfall_Rapportert;
            Kommentar = retVal.Kommentar;
            Fødselsdato = retVal.Fødselsdato;
            Personnr = retVal.Personnr;
            Fødselssted = retVal.Fødselssted;
            Etternavn = retVal.Etternavn;
            Mellomnavn = retVal.Mellomnavn;
            Fornavn = retVal.Fornavn;
            Adresse = retVal.Adresse;
            Postnr = retVal.Postnr;
            Poststed = retVal.Poststed;
            Kommune = retVal.Kommune;
            Stilling = retVal.Stilling;
            Sivilstatus = retVal.Sivilstatus;
            Pårørende1_Fødselsdato = retVal.Pårørende1_Fødselsdato;
            Pårørende1_Personnr = retVal.Pårørende1_Personnr;
            Pårørende1_Etternavn = retVal.Pårørende1_Etternavn;
            Pårørende1_Mellomnavn = retVal.Pårørende1_Mellomnavn;
            Pårørende1_Fornavn = retVal.Pårørende1_Fornavn;
            Pårørende1_Adresse = retVal.Pårørende1_Adresse;
            Pårørende1_Postnr = retVal.Pårørende1_Postnr;
            Pårørende1_Poststed = retVal.Pårørende1_Poststed;
            Pårørende1_Relasjon = retVal.Pårørende1_Relasjon;
            Pårørende1_Telefon = retVal.Pårørende1_Telefon;
            Pårørende2_Fødselsdato = retVal.Pårørende2_Fødselsdato;
            Pårørende2_Personnr = retVal.Pårørende2_Personnr;
            Pårørende2_Etternavn = retVal.Pårørende2_Etternavn;
            Pårørende2_Mellomnavn = retVal.Pårørende2_Mellomnavn;
            Pårørende2_Fornavn = retVal.Pårørende2_Fornavn;
            Pårørende2_Adresse = retVal.Pårørende2_Adresse;
            Pårørende2_Postnr = retVal.Pårørende2_Postnr;
            Pårørende2_Poststed = retVal.Pårørende2_Poststed;
            Pårørende2_Relasjon = retVal.Pårørende2_Relasjon;
            Pårørende2_Telefon = retVal.Pårørende2_Telefon;
            UploadDate = retVal.UploadDate;
            Signatur = retVal.Signatur;
            return retVal.GetRecordResult;
        }
    }
}
