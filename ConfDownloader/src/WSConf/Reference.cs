namespace ConfDownloader.WSConf {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSConfirmationSoap", Namespace="http://ws.confservice.example/")]
    public class WSConfirmation : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UpdateQueStatusV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateQueStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfirmationCandidatesV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfirmationCandidatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterConfirmationCandidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransferQueListforSoknOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransferQueListforSoknandStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearTransferQueforSoknOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearTransferQueforSoknandStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearSelectedItemsfromTransferQueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoknListOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WSConfirmation() {
            this.Url = global::ConfDownloader.Properties.Settings.Default.ConfDownloader_WSConf_WSConfirmation;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event UpdateQueStatusV2CompletedEventHandler UpdateQueStatusV2Completed;
        
        public event UpdateQueStatusCompletedEventHandler UpdateQueStatusCompleted;
        
        public event GetConfirmationCandidatesV2CompletedEventHandler GetConfirmationCandidatesV2Completed;
        
        public event GetConfirmationCandidatesCompletedEventHandler GetConfirmationCandidatesCompleted;
        
        public event RegisterConfirmationCandidateCompletedEventHandler RegisterConfirmationCandidateCompleted;
        
        public event GetTransferQueListforSoknCompletedEventHandler GetTransferQueListforSoknCompleted;
        
        public event GetTransferQueListforSoknandStatusCompletedEventHandler GetTransferQueListforSoknandStatusCompleted;
        
        public event ClearTransferQueforSoknCompletedEventHandler ClearTransferQueforSoknCompleted;
        
        public event ClearTransferQueforSoknandStatusCompletedEventHandler ClearTransferQueforSoknandStatusCompleted;
        
        public event ClearSelectedItemsfromTransferQueCompletedEventHandler ClearSelectedItemsfromTransferQueCompleted;
        
        public event GetSoknListCompletedEventHandler GetSoknListCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/UpdateQueStatusV2", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateQueStatusV2(string Token, string ClientId, string Timestamp, System.Guid ssoId, string soknId, System.Guid queId, QueStatus status) {
            object[] results = this.Invoke("UpdateQueStatusV2", new object[] {
                        Token,
                        ClientId,
                        Timestamp,
                        ssoId,
                        soknId,
                        queId,
                        status});
            return ((bool)(results[0]));
        }
        
        public void UpdateQueStatusV2Async(string Token, string ClientId, string Timestamp, System.Guid ssoId, string soknId, System.Guid queId, QueStatus status) {
            this.UpdateQueStatusV2Async(Token, ClientId, Timestamp, ssoId, soknId, queId, status, null);
        }
        
        public void UpdateQueStatusV2Async(string Token, string ClientId, string Timestamp, System.Guid ssoId, string soknId, System.Guid queId, QueStatus status, object userState) {
            if ((this.UpdateQueStatusV2OperationCompleted == null)) {
                this.UpdateQueStatusV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateQueStatusV2OperationCompleted);
            }
            this.InvokeAsync("UpdateQueStatusV2", new object[] {
                        Token,
                        ClientId,
                        Timestamp,
                        ssoId,
                        soknId,
                        queId,
                        status}, this.UpdateQueStatusV2OperationCompleted, userState);
        }
        
        private void OnUpdateQueStatusV2OperationCompleted(object arg) {
            if ((this.UpdateQueStatusV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateQueStatusV2Completed(this, new UpdateQueStatusV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/UpdateQueStatus", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateQueStatus(string username, string password, string email, string soknId, System.Guid queId, QueStatus status) {
            object[] results = this.Invoke("UpdateQueStatus", new object[] {
                        username,
                        password,
                        email,
                        soknId,
                        queId,
                        status});
            return ((bool)(results[0]));
        }
        
        public void UpdateQueStatusAsync(string username, string password, string email, string soknId, System.Guid queId, QueStatus status) {
            this.UpdateQueStatusAsync(username, password, email, soknId, queId, status, null);
        }
        
        public void UpdateQueStatusAsync(string username, string password, string email, string soknId, System.Guid queId, QueStatus status, object userState) {
            if ((this.UpdateQueStatusOperationCompleted == null)) {
                this.UpdateQueStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateQueStatusOperationCompleted);
            }
            this.InvokeAsync("UpdateQueStatus", new object[] {
                        username,
                        password,
                        email,
                        soknId,
                        queId,
                        status}, this.UpdateQueStatusOperationCompleted, userState);
        }
        
        private void OnUpdateQueStatusOperationCompleted(object arg) {
            if ((this.UpdateQueStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateQueStatusCompleted(this, new UpdateQueStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/GetConfirmationCandidatesV2", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CandidateQue[] GetConfirmationCandidatesV2(string Token, string Timestamp, string ClientId, System.Guid ssoId, string soknId) {
            object[] results = this.Invoke("GetConfirmationCandidatesV2", new object[] {
                        Token,
                        Timestamp,
                        ClientId,
                        ssoId,
                        soknId});
            return ((CandidateQue[])(results[0]));
        }
        
        public void GetConfirmationCandidatesV2Async(string Token, string Timestamp, string ClientId, System.Guid ssoId, string soknId) {
            this.GetConfirmationCandidatesV2Async(Token, Timestamp, ClientId, ssoId, soknId, null);
        }
        
        public void GetConfirmationCandidatesV2Async(string Token, string Timestamp, string ClientId, System.Guid ssoId, string soknId, object userState) {
            if ((this.GetConfirmationCandidatesV2OperationCompleted == null)) {
                this.GetConfirmationCandidatesV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfirmationCandidatesV2OperationCompleted);
            }
            this.InvokeAsync("GetConfirmationCandidatesV2", new object[] {
                        Token,
                        Timestamp,
                        ClientId,
                        ssoId,
                        soknId}, this.GetConfirmationCandidatesV2OperationCompleted, userState);
        }
        
        private void OnGetConfirmationCandidatesV2OperationCompleted(object arg) {
            if ((this.GetConfirmationCandidatesV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfirmationCandidatesV2Completed(this, new GetConfirmationCandidatesV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/GetConfirmationCandidates", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CandidateQue[] GetConfirmationCandidates(string username, string password, string email, string soknId) {
            object[] results = this.Invoke("GetConfirmationCandidates", new object[] {
                        username,
                        password,
                        email,
                        soknId});
            return ((CandidateQue[])(results[0]));
        }
        
        public void GetConfirmationCandidatesAsync(string username, string password, string email, string soknId) {
            this.GetConfirmationCandidatesAsync(username, password, email, soknId, null);
        }
        
        public void GetConfirmationCandidatesAsync(string username, string password, string email, string soknId, object userState) {
            if ((this.GetConfirmationCandidatesOperationCompleted == null)) {
                this.GetConfirmationCandidatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfirmationCandidatesOperationCompleted);
            }
            this.InvokeAsync("GetConfirmationCandidates", new object[] {
                        username,
                        password,
                        email,
                        soknId}, this.GetConfirmationCandidatesOperationCompleted, userState);
        }
        
        private void OnGetConfirmationCandidatesOperationCompleted(object arg) {
            if ((this.GetConfirmationCandidatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfirmationCandidatesCompleted(this, new GetConfirmationCandidatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/RegisterConfirmationCandidate", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RegisterConfirmationCandidate(string QueId, string username, string password, string soknId, ConfCandidate confirmand) {
            object[] results = this.Invoke("RegisterConfirmationCandidate", new object[] {
                        QueId,
                        username,
                        password,
                        soknId,
                        confirmand});
            return ((string)(results[0]));
        }
        
        public void RegisterConfirmationCandidateAsync(string QueId, string username, string password, string soknId, ConfCandidate confirmand) {
            this.RegisterConfirmationCandidateAsync(QueId, username, password, soknId, confirmand, null);
        }
        
        public void RegisterConfirmationCandidateAsync(string QueId, string username, string password, string soknId, ConfCandidate confirmand, object userState) {
            if ((this.RegisterConfirmationCandidateOperationCompleted == null)) {
                this.RegisterConfirmationCandidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterConfirmationCandidateOperationCompleted);
            }
            this.InvokeAsync("RegisterConfirmationCandidate", new object[] {
                        QueId,
                        username,
                        password,
                        soknId,
                        confirmand}, this.RegisterConfirmationCandidateOperationCompleted, userState);
        }
        
        private void OnRegisterConfirmationCandidateOperationCompleted(object arg) {
            if ((this.RegisterConfirmationCandidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterConfirmationCandidateCompleted(this, new RegisterConfirmationCandidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/GetTransferQueListforSokn", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CandidateQue[] GetTransferQueListforSokn(string Username, string Password, string SoknId) {
            object[] results = this.Invoke("GetTransferQueListforSokn", new object[] {
                        Username,
                        Password,
                        SoknId});
            return ((CandidateQue[])(results[0]));
        }
        
        public void GetTransferQueListforSoknAsync(string Username, string Password, string SoknId) {
            this.GetTransferQueListforSoknAsync(Username, Password, SoknId, null);
        }
        
        public void GetTransferQueListforSoknAsync(string Username, string Password, string SoknId, object userState) {
            if ((this.GetTransferQueListforSoknOperationCompleted == null)) {
                this.GetTransferQueListforSoknOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransferQueListforSoknOperationCompleted);
            }
            this.InvokeAsync("GetTransferQueListforSokn", new object[] {
                        Username,
                        Password,
                        SoknId}, this.GetTransferQueListforSoknOperationCompleted, userState);
        }
        
        private void OnGetTransferQueListforSoknOperationCompleted(object arg) {
            if ((this.GetTransferQueListforSoknCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransferQueListforSoknCompleted(this, new GetTransferQueListforSoknCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/GetTransferQueListforSoknandStatus", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CandidateQue[] GetTransferQueListforSoknandStatus(string Username, string Password, string SoknId, int Status) {
            object[] results = this.Invoke("GetTransferQueListforSoknandStatus", new object[] {
                        Username,
                        Password,
                        SoknId,
                        Status});
            return ((CandidateQue[])(results[0]));
        }
        
        public void GetTransferQueListforSoknandStatusAsync(string Username, string Password, string SoknId, int Status) {
            this.GetTransferQueListforSoknandStatusAsync(Username, Password, SoknId, Status, null);
        }
        
        public void GetTransferQueListforSoknandStatusAsync(string Username, string Password, string SoknId, int Status, object userState) {
            if ((this.GetTransferQueListforSoknandStatusOperationCompleted == null)) {
                this.GetTransferQueListforSoknandStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransferQueListforSoknandStatusOperationCompleted);
            }
            this.InvokeAsync("GetTransferQueListforSoknandStatus", new object[] {
                        Username,
                        Password,
                        SoknId,
                        Status}, this.GetTransferQueListforSoknandStatusOperationCompleted, userState);
        }
        
        private void OnGetTransferQueListforSoknandStatusOperationCompleted(object arg) {
            if ((this.GetTransferQueListforSoknandStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransferQueListforSoknandStatusCompleted(this, new GetTransferQueListforSoknandStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/ClearTransferQueforSokn", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ClearTransferQueforSokn(string Username, string Password, string SoknId) {
            object[] results = this.Invoke("ClearTransferQueforSokn", new object[] {
                        Username,
                        Password,
                        SoknId});
            return ((bool)(results[0]));
        }
        
        public void ClearTransferQueforSoknAsync(string Username, string Password, string SoknId) {
            this.ClearTransferQueforSoknAsync(Username, Password, SoknId, null);
        }
        
        public void ClearTransferQueforSoknAsync(string Username, string Password, string SoknId, object userState) {
            if ((this.ClearTransferQueforSoknOperationCompleted == null)) {
                this.ClearTransferQueforSoknOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearTransferQueforSoknOperationCompleted);
            }
            this.InvokeAsync("ClearTransferQueforSokn", new object[] {
                        Username,
                        Password,
                        SoknId}, this.ClearTransferQueforSoknOperationCompleted, userState);
        }
        
        private void OnClearTransferQueforSoknOperationCompleted(object arg) {
            if ((this.ClearTransferQueforSoknCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearTransferQueforSoknCompleted(this, new ClearTransferQueforSoknCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/ClearTransferQueforSoknandStatus", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ClearTransferQueforSoknandStatus(string Username, string Password, string SoknId, int Status) {
            object[] results = this.Invoke("ClearTransferQueforSoknandStatus", new object[] {
                        Username,
                        Password,
                        SoknId,
                        Status});
            return ((bool)(results[0]));
        }
        
        public void ClearTransferQueforSoknandStatusAsync(string Username, string Password, string SoknId, int Status) {
            this.ClearTransferQueforSoknandStatusAsync(Username, Password, SoknId, Status, null);
        }
        
        public void ClearTransferQueforSoknandStatusAsync(string Username, string Password, string SoknId, int Status, object userState) {
            if ((this.ClearTransferQueforSoknandStatusOperationCompleted == null)) {
                this.ClearTransferQueforSoknandStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearTransferQueforSoknandStatusOperationCompleted);
            }
            this.InvokeAsync("ClearTransferQueforSoknandStatus", new object[] {
                        Username,
                        Password,
                        SoknId,
                        Status}, this.ClearTransferQueforSoknandStatusOperationCompleted, userState);
        }
        
        private void OnClearTransferQueforSoknandStatusOperationCompleted(object arg) {
            if ((this.ClearTransferQueforSoknandStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearTransferQueforSoknandStatusCompleted(this, new ClearTransferQueforSoknandStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/ClearSelectedItemsfromTransferQue", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ClearSelectedItemsfromTransferQue(string Username, string Password, System.Guid[] CandidateQueIds) {
            object[] results = this.Invoke("ClearSelectedItemsfromTransferQue", new object[] {
                        Username,
                        Password,
                        CandidateQueIds});
            return ((bool)(results[0]));
        }
        
        public void ClearSelectedItemsfromTransferQueAsync(string Username, string Password, System.Guid[] CandidateQueIds) {
            this.ClearSelectedItemsfromTransferQueAsync(Username, Password, CandidateQueIds, null);
        }
        
        public void ClearSelectedItemsfromTransferQueAsync(string Username, string Password, System.Guid[] CandidateQueIds, object userState) {
            if ((this.ClearSelectedItemsfromTransferQueOperationCompleted == null)) {
                this.ClearSelectedItemsfromTransferQueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearSelectedItemsfromTransferQueOperationCompleted);
            }
            this.InvokeAsync("ClearSelectedItemsfromTransferQue", new object[] {
                        Username,
                        Password,
                        CandidateQueIds}, this.ClearSelectedItemsfromTransferQueOperationCompleted, userState);
        }
        
        private void OnClearSelectedItemsfromTransferQueOperationCompleted(object arg) {
            if ((this.ClearSelectedItemsfromTransferQueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearSelectedItemsfromTransferQueCompleted(this, new ClearSelectedItemsfromTransferQueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.confservice.example/GetSoknList", RequestNamespace="http://ws.confservice.example/", ResponseNamespace="http://ws.confservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sokn[] GetSoknList(string Username, string Password) {
            object[] results = this.Invoke("GetSoknList", new object[] {
                        Username,
                        Password});
            return ((Sokn[])(results[0]));
        }
        
        public void GetSoknListAsync(string Username, string Password) {
            this.GetSoknListAsync(Username, Password, null);
        }
        
        public void GetSoknListAsync(string Username, string Password, object userState) {
            if ((this.GetSoknListOperationCompleted == null)) {
                this.GetSoknListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoknListOperationCompleted);
            }
            this.InvokeAsync("GetSoknList", new object[] {
                        Username,
                        Password}, this.GetSoknListOperationCompleted, userState);
        }
        
        private void OnGetSoknListOperationCompleted(object arg) {
            if ((this.GetSoknListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoknListCompleted(this, new GetSoknListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.confservice.example/")]
    public class CandidateQue {
        
        private ConfCandidate confirmationCandidateField;
        
        private System.Guid idField;
        
        private InformationState infoStateField;
        
        private System.DateTime lastUpdatedField;
        
        private string sokneNavnField;
        
        private string soknIdField;
        
        private QueStatus statusField;
        
        private System.DateTime transferDateField;
        
        private System.Guid updatedBySSOIdField;
        
        private System.Guid uploadSSOIdField;
        
        private string validationMessageField;
        
        public ConfCandidate ConfirmationCandidate {
            get {
                return this.confirmationCandidateField;
            }
            set {
                this.confirmationCandidateField = value;
            }
        }
        
        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public InformationState InfoState {
            get {
                return this.infoStateField;
            }
            set {
                this.infoStateField = value;
            }
        }
        
        public System.DateTime LastUpdated {
            get {
                return this.lastUpdatedField;
            }
            set {
                this.lastUpdatedField = value;
            }
        }
        
        public string SokneNavn {
            get {
                return this.sokneNavnField;
            }
            set {
                this.sokneNavnField = value;
            }
        }
        
        public string SoknId {
            get {
                return this.soknIdField;
            }
            set {
                this.soknIdField = value;
            }
        }
        
        public QueStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public System.DateTime TransferDate {
            get {
                return this.transferDateField;
            }
            set {
                this.transferDateField = value;
            }
        }
        
        public System.Guid UpdatedBySSOId {
            get {
                return this.updatedBySSOIdField;
            }
            set {
                this.updatedBySSOIdField = value;
            }
        }
        
        public System.Guid UploadSSOId {
            get {
                return this.uploadSSOIdField;
            }
            set {
                this.uploadSSOIdField = value;
            }
        }
        
        public string ValidationMessage {
            get {
                return this.validationMessageField;
            }
            set {
                this.validationMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.confservice.example/")]
    public class ConfCandidate : Contact {
        
        private string baptizedChurchField;
        
        private System.DateTime baptizedDateField;
        
        private string birthplaceField;
        
        private string confChurchField;
        
        private System.DateTime confDateField;
        
        private string confSundayField;
        
        private string confTimeField;
        
        private string kommunenavnField;
        
        private Contact relative1Field;
        
        private Contact relative2Field;
        
        private string soknenavnField;
        
        public string BaptizedChurch {
            get {
                return this.baptizedChurchField;
            }
            set {
                this.baptizedChurchField = value;
            }
        }
        
        public System.DateTime BaptizedDate {
            get {
                return this.baptizedDateField;
            }
            set {
                this.baptizedDateField = value;
            }
        }
        
        public string Birthplace {
            get {
                return this.birthplaceField;
            }
            set {
                this.birthplaceField = value;
            }
        }
        
        public string ConfChurch {
            get {
                return this.confChurchField;
            }
            set {
                this.confChurchField = value;
            }
        }
        
        public System.DateTime ConfDate {
            get {
                return this.confDateField;
            }
            set {
                this.confDateField = value;
            }
        }
        
        public string ConfSunday {
            get {
                return this.confSundayField;
            }
            set {
                this.confSundayField = value;
            }
        }
        
        public string ConfTime {
            get {
                return this.confTimeField;
            }
            set {
                this.confTimeField = value;
            }
        }
        
        public string Kommunenavn {
            get {
                return this.kommunenavnField;
            }
            set {
                this.kommunenavnField = value;
            }
        }
        
        public Contact Relative1 {
            get {
                return this.relative1Field;
            }
            set {
                this.relative1Field = value;
            }
        }
        
        public Contact Relative2 {
            get {
                return this.relative2Field;
            }
            set {
                this.relative2Field = value;
            }
        }
        
        public string Soknenavn {
            get {
                return this.soknenavnField;
            }
            set {
                this.soknenavnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfCandidate))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.confservice.example/")]
    public class Contact {
        
        private System.Guid contactIdField;
        
        private string socialNoField;
        
        private string firstnameField;
        
        private string middlenameField;
        
        private string lastnameField;
        
        private string addressField;
        
        private string zipField;
        
        private string cityField;
        
        private string coAddressField;
        
        private System.DateTime birthdateField;
        
        private string positionField;
        
        private string countryField;
        
        private string phone1Field;
        
        private string phone2Field;
        
        private string mobileField;
        
        private string emailField;
        
        private string email2Field;
        
        private string webField;
        
        private string commentsField;
        
        private Gender genderField;
        
        public System.Guid ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        public string SocialNo {
            get {
                return this.socialNoField;
            }
            set {
                this.socialNoField = value;
            }
        }
        
        public string Firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        public string Middlename {
            get {
                return this.middlenameField;
            }
            set {
                this.middlenameField = value;
            }
        }
        
        public string Lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string CoAddress {
            get {
                return this.coAddressField;
            }
            set {
                this.coAddressField = value;
            }
        }
        
        public System.DateTime Birthdate {
            get {
                return this.birthdateField;
            }
            set {
                this.birthdateField = value;
            }
        }
        
        public string Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string Phone1 {
            get {
                return this.phone1Field;
            }
            set {
                this.phone1Field = value;
            }
        }
        
        public string Phone2 {
            get {
                return this.phone2Field;
            }
            set {
                this.phone2Field = value;
            }
        }
        
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Email2 {
            get {
                return this.email2Field;
            }
            set {
                this.email2Field = value;
            }
        }
        
        public string Web {
            get {
                return this.webField;
            }
            set {
                this.webField = value;
            }
        }
        
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        public Gender Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
    }
}
