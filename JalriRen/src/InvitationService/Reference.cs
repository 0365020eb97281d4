#pragma warning disable 1591

namespace JalriRen.InvitationService {
    
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class IssueInvitationWithCallbackRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IssueInvitationWithCallback", Namespace="http://invitations.example/invitationservice/", Order=0)]
        public JalriRen.InvitationService.IssueInvitationWithCallbackRequestBody Body;
        
        public IssueInvitationWithCallbackRequest() {
        }
        
        public IssueInvitationWithCallbackRequest(JalriRen.InvitationService.IssueInvitationWithCallbackRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class IssueInvitationWithCallbackResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IssueInvitationWithCallbackResponse", Namespace="http://invitations.example/invitationservice/", Order=0)]
        public JalriRen.InvitationService.IssueInvitationWithCallbackResponseBody Body;
        
        public IssueInvitationWithCallbackResponse() {
        }
        
        public IssueInvitationWithCallbackResponse(JalriRen.InvitationService.IssueInvitationWithCallbackResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class IssueInvitationWithCallbackAndExpireTimeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IssueInvitationWithCallbackAndExpireTime", Namespace="http://invitations.example/invitationservice/", Order=0)]
        public JalriRen.InvitationService.IssueInvitationWithCallbackAndExpireTimeRequestBody Body;
        
        public IssueInvitationWithCallbackAndExpireTimeRequest() {
        }
        
        public IssueInvitationWithCallbackAndExpireTimeRequest(JalriRen.InvitationService.IssueInvitationWithCallbackAndExpireTimeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://invitations.example/invitationservice/")]
    internal class IssueInvitationWithCallbackAndExpireTimeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string toName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string toEmail;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string fromName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string fromEmail;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public string subject;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
        public string text;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6, EmitDefaultValue=false)]
        public string productName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7, EmitDefaultValue=false)]
        public string callbackURL;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int minutesBeforeInvitationExpires;
        
        public IssueInvitationWithCallbackAndExpireTimeRequestBody() {
        }
        
        public IssueInvitationWithCallbackAndExpireTimeRequestBody(string toName, string toEmail, string fromName, string fromEmail, string subject, string text, string productName, string callbackURL, int minutesBeforeInvitationExpires) {
            this.toName = toName;
            this.toEmail = toEmail;
            this.fromName = fromName;
            this.fromEmail = fromEmail;
            this.subject = subject;
            this.text = text;
            this.productName = productName;
            this.callbackURL = callbackURL;
            this.minutesBeforeInvitationExpires = minutesBeforeInvitationExpires;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class IssueInvitationWithCallbackAndExpireTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IssueInvitationWithCallbackAndExpireTimeResponse", Namespace="http://invitations.example/invitationservice/", Order=0)]
        public JalriRen.InvitationService.IssueInvitationWithCallbackAndExpireTimeResponseBody Body;
        
        public IssueInvitationWithCallbackAndExpireTimeResponse() {
        }
        
        public IssueInvitationWithCallbackAndExpireTimeResponse(JalriRen.InvitationService.IssueInvitationWithCallbackAndExpireTimeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://invitations.example/invitationservice/")]
    internal class IssueInvitationWithCallbackAndExpireTimeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string IssueInvitationWithCallbackAndExpireTimeResult;
        
        public IssueInvitationWithCallbackAndExpireTimeResponseBody() {
        }
        
        public IssueInvitationWithCallbackAndExpireTimeResponseBody(string IssueInvitationWithCallbackAndExpireTimeResult) {
            this.IssueInvitationWithCallbackAndExpireTimeResult = IssueInvitationWithCallbackAndExpireTimeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://invitations.example/invitationservice/")]
    internal class IssueInvitationWithSenderRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string toName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string toEmail;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string fromName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string fromEmail;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public string subject;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
        public string text;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6, EmitDefaultValue=false)]
        public string productName;
        
        public IssueInvitationWithSenderRequestBody() {
        }
        
        public IssueInvitationWithSenderRequestBody(string toName, string toEmail, string fromName, string fromEmail, string subject, string text, string productName) {
            this.toName = toName;
            this.toEmail = toEmail;
            this.fromName = fromName;
            this.fromEmail = fromEmail;
            this.subject = subject;
            this.text = text;
            this.productName = productName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class IssueInvitationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IssueInvitation", Namespace="http://invitations.example/invitationservice/", Order=0)]
        public JalriRen.InvitationService.IssueInvitationRequestBody Body;
        
        public IssueInvitationRequest() {
        }
        
        public IssueInvitationRequest(JalriRen.InvitationService.IssueInvitationRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class IssueInvitationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IssueInvitationResponse", Namespace="http://invitations.example/invitationservice/", Order=0)]
        public JalriRen.InvitationService.IssueInvitationResponseBody Body;
        
        public IssueInvitationResponse() {
        }
        
        public IssueInvitationResponse(JalriRen.InvitationService.IssueInvitationResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetAcceptedInvitationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAcceptedInvitationResponse", Namespace="http://invitations.example/invitationservice/", Order=0)]
        public JalriRen.InvitationService.GetAcceptedInvitationResponseBody Body;
        
        public GetAcceptedInvitationResponse() {
        }
        
        public GetAcceptedInvitationResponse(JalriRen.InvitationService.GetAcceptedInvitationResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://invitations.example/invitationservice/")]
    internal class GetAcceptedInvitationResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid GetAcceptedInvitationResult;
        
        public GetAcceptedInvitationResponseBody() {
        }
        
        public GetAcceptedInvitationResponseBody(System.Guid GetAcceptedInvitationResult) {
            this.GetAcceptedInvitationResult = GetAcceptedInvitationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://invitations.example/invitationservice/")]
    internal class ExpireInvitationsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public JalriRen.InvitationService.ArrayOfString invitationsIds;
        
        public ExpireInvitationsRequestBody() {
        }
        
        public ExpireInvitationsRequestBody(JalriRen.InvitationService.ArrayOfString invitationsIds) {
            this.invitationsIds = invitationsIds;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class ROSyncMyInvitationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ROSyncMyInvitations", Namespace="http://invitations.example/invitationservice/", Order=0)]
        public JalriRen.InvitationService.ROSyncMyInvitationsRequestBody Body;
        
        public ROSyncMyInvitationsRequest() {
        }
        
        public ROSyncMyInvitationsRequest(JalriRen.InvitationService.ROSyncMyInvitationsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://invitations.example/invitationservice/")]
    internal class ROSyncMyInvitationsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string invitationID;
        
        public ROSyncMyInvitationsRequestBody() {
        }
        
        public ROSyncMyInvitationsRequestBody(string invitationID) {
            this.invitationID = invitationID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class ROSyncMyInvitationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ROSyncMyInvitationsResponse", Namespace="http://invitations.example/invitationservice/", Order=0)]
        public JalriRen.InvitationService.ROSyncMyInvitationsResponseBody Body;
        
        public ROSyncMyInvitationsResponse() {
        }
        
        public ROSyncMyInvitationsResponse(JalriRen.InvitationService.ROSyncMyInvitationsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://invitations.example/invitationservice/")]
    internal class ROSyncMyInvitationsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public JalriRen.InvitationService.SSOConnectionToInvitation[] ROSyncMyInvitationsResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public JalriRen.InvitationService.ArrayOfString expiredList;
        
        public ROSyncMyInvitationsResponseBody() {
        }
        
        public ROSyncMyInvitationsResponseBody(JalriRen.InvitationService.SSOConnectionToInvitation[] ROSyncMyInvitationsResult, JalriRen.InvitationService.ArrayOfString expiredList) {
            this.ROSyncMyInvitationsResult = ROSyncMyInvitationsResult;
            this.expiredList = expiredList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SyncMyInvitationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SyncMyInvitations", Namespace="http://invitations.example/invitationservice/", Order=0)]
        public JalriRen.InvitationService.SyncMyInvitationsRequestBody Body;
        
        public SyncMyInvitationsRequest() {
        }
        
        public SyncMyInvitationsRequest(JalriRen.InvitationService.SyncMyInvitationsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://invitations.example/invitationservice/")]
    internal class SyncMyInvitationsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public JalriRen.InvitationService.ArrayOfString invitationID;
        
        public SyncMyInvitationsRequestBody() {
        }
        
        public SyncMyInvitationsRequestBody(JalriRen.InvitationService.ArrayOfString invitationID) {
            this.invitationID = invitationID;
        }
    }
}

#pragma warning restore 1591
