namespace JalriRen.GravService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="Gravsync")]
    public partial class Authentication {
        
        private string userNameField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="Gravsync", ConfigurationName="GravService.ServiceSoap")]
    internal interface ServiceSoap {
        
        // CODEGEN: Generating message contract since message IsAuthorizedNewSSORequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/IsAuthorizedNewSSO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.IsAuthorizedNewSSOResponse IsAuthorizedNewSSO(JalriRen.GravService.IsAuthorizedNewSSORequest request);
        
        // CODEGEN: Generating message contract since message IsAuthorizedRequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/IsAuthorized", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.IsAuthorizedResponse IsAuthorized(JalriRen.GravService.IsAuthorizedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/CheckQue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CheckQue(out string QueIds, string SoknId);
        
        // CODEGEN: Generating message contract since message RemoveFromQueNewSSORequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/RemoveFromQueNewSSO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.RemoveFromQueNewSSOResponse RemoveFromQueNewSSO(JalriRen.GravService.RemoveFromQueNewSSORequest request);
        
        // CODEGEN: Generating message contract since message RemoveFromQueRequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/RemoveFromQue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.RemoveFromQueResponse RemoveFromQue(JalriRen.GravService.RemoveFromQueRequest request);
        
        // CODEGEN: Generating message contract since message GetAuthorizedSoknRequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/GetAuthorizedSokn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.GetAuthorizedSoknResponse GetAuthorizedSokn(JalriRen.GravService.GetAuthorizedSoknRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/GetSokn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSokn();
        
        // CODEGEN: Generating message contract since message GetRecordExtendedRequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/GetRecordExtended", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.GetRecordExtendedResponse GetRecordExtended(JalriRen.GravService.GetRecordExtendedRequest request);
        
        // CODEGEN: Generating message contract since message GetRecordExtendedNewSSORequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/GetRecordExtendedNewSSO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.GetRecordExtendedNewSSOResponse GetRecordExtendedNewSSO(JalriRen.GravService.GetRecordExtendedNewSSORequest request);
        
        // CODEGEN: Generating message contract since message UploadRecordExtendedRequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/UploadRecordExtended", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.UploadRecordExtendedResponse UploadRecordExtended(JalriRen.GravService.UploadRecordExtendedRequest request);
        
        // CODEGEN: Generating message contract since message UploadRecordExtendedNewSSORequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/UploadRecordExtendedNewSSO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.UploadRecordExtendedNewSSOResponse UploadRecordExtendedNewSSO(JalriRen.GravService.UploadRecordExtendedNewSSORequest request);
        
        // CODEGEN: Generating message contract since message UploadRecordRequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/UploadRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.UploadRecordResponse UploadRecord(JalriRen.GravService.UploadRecordRequest request);
        
        // CODEGEN: Generating message contract since message UploadRecordNewSSORequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/UploadRecordNewSSO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.UploadRecordNewSSOResponse UploadRecordNewSSO(JalriRen.GravService.UploadRecordNewSSORequest request);
        
        // CODEGEN: Generating message contract since message UpdateQueStatusRequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/UpdateQueStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.UpdateQueStatusResponse UpdateQueStatus(JalriRen.GravService.UpdateQueStatusRequest request);
        
        // CODEGEN: Generating message contract since message UpdateQueStatusNewSSORequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/UpdateQueStatusNewSSO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.UpdateQueStatusNewSSOResponse UpdateQueStatusNewSSO(JalriRen.GravService.UpdateQueStatusNewSSORequest request);
        
        // CODEGEN: Generating message contract since message GetRecordNewSSORequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/GetRecordNewSSO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.GetRecordNewSSOResponse GetRecordNewSSO(JalriRen.GravService.GetRecordNewSSORequest request);
        
        // CODEGEN: Generating message contract since message GetRecordRequest has headers
        [System.ServiceModel.OperationContractAttribute(Action="Gravsync/GetRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalriRen.GravService.GetRecordResponse GetRecord(JalriRen.GravService.GetRecordRequest request);
    }
}
