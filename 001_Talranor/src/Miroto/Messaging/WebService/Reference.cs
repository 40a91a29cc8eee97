namespace Miroto.Messaging.WebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MessagingServiceSoap", Namespace="http://services.talranor.se/2004/messaging/messaging-service")]
    public partial class MessagingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SaveTemporaryAttachmentFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendOneWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendTemplateOperationCompleted;

        private System.Threading.SendOrPostCallback RegisterApplicationOperationCompleted;

        private System.Threading.SendOrPostCallback ClearPermanentDeliveryFailureOperationCompleted;

        private System.Threading.SendOrPostCallback ClearMessageDeliveryWarningOperationCompleted;

        private System.Threading.SendOrPostCallback GetDeliveryInfoByAddressOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public MessagingService() {
            this.Url = Miroto.Properties.Settings.Default.Talranor_Common_Messaging_WebService_MessagingService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event SaveTemporaryAttachmentFileCompletedEventHandler SaveTemporaryAttachmentFileCompleted;
        
        /// <remarks/>
        public event SendCompletedEventHandler SendCompleted;
        
        /// <remarks/>
        public event SendOneWayCompletedEventHandler SendOneWayCompleted;
        
        /// <remarks/>
        public event SendTemplateCompletedEventHandler SendTemplateCompleted;
        
        /// <remarks/>
        public event RegisterApplicationCompletedEventHandler RegisterApplicationCompleted;
        
        /// <remarks/>
        public event ClearPermanentDeliveryFailureCompletedEventHandler ClearPermanentDeliveryFailureCompleted;
        
        /// <remarks/>
        public event ClearMessageDeliveryWarningCompletedEventHandler ClearMessageDeliveryWarningCompleted;
        
        /// <remarks/>
        public event GetDeliveryInfoByAddressCompletedEventHandler GetDeliveryInfoByAddressCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.talranor.se/2004/messaging/messaging-service/SaveTemporaryAttachmentF" +
            "ile", RequestNamespace="http://services.talranor.se/2004/messaging/messaging-service", ResponseNamespace="http://services.talranor.se/2004/messaging/messaging-service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long SaveTemporaryAttachmentFile(string application, string mimeType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data) {
            object[] results = this.Invoke("SaveTemporaryAttachmentFile", new object[] {
                        application,
                        mimeType,
                        data});
            return ((long)(results[0]));
        }

        /// <remarks/>
        public void SaveTemporaryAttachmentFileAsync(string application, string mimeType, byte[] data) {
            this.SaveTemporaryAttachmentFileAsync(application, mimeType, data, null);
        }

        /// <remarks/>
        public void SaveTemporaryAttachmentFileAsync(string application, string mimeType, byte[] data, object userState) {
            if ((this.SaveTemporaryAttachmentFileOperationCompleted == null)) {
                this.SaveTemporaryAttachmentFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveTemporaryAttachmentFileOperationCompleted);
            }
            this.InvokeAsync("SaveTemporaryAttachmentFile", new object[] {
                        application,
                        mimeType,
                        data}, this.SaveTemporaryAttachmentFileOperationCompleted, userState);
        }
        
        private void OnSaveTemporaryAttachmentFileOperationCompleted(object arg) {
            if ((this.SaveTemporaryAttachmentFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveTemporaryAttachmentFileCompleted(this, new SaveTemporaryAttachmentFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.talranor.se/2004/messaging/messaging-service/Send", RequestNamespace="http://services.talranor.se/2004/messaging/messaging-service", ResponseNamespace="http://services.talranor.se/2004/messaging/messaging-service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long Send(string application, string from, string to, string subject, string body, MessagePriority messagePriority, string carbonCopy, string blindCarbonCopy, MessageType type, MessageFormat format, QueuePriority queuePriority, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> storeExpire, MessageAttachment[] attachments, string replyTo, string applicationCustomPublicData, bool test, string receiverGuid) {
            object[] results = this.Invoke("Send", new object[] {
                        application,
                        from,
                        to,
                        subject,
                        body,
                        messagePriority,
                        carbonCopy,
                        blindCarbonCopy,
                        type,
                        format,
                        queuePriority,
                        storeExpire,
                        attachments,
                        replyTo,
                        applicationCustomPublicData,
                        test,
                        receiverGuid});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void SendAsync(string application, string from, string to, string subject, string body, MessagePriority messagePriority, string carbonCopy, string blindCarbonCopy, MessageType type, MessageFormat format, QueuePriority queuePriority, System.Nullable<System.DateTime> storeExpire, MessageAttachment[] attachments, string replyTo, string applicationCustomPublicData, bool test, string receiverGuid) {
            this.SendAsync(application, from, to, subject, body, messagePriority, carbonCopy, blindCarbonCopy, type, format, queuePriority, storeExpire, attachments, replyTo, applicationCustomPublicData, test, receiverGuid, null);
        }
        
        /// <remarks/>
        public void SendAsync(string application, string from, string to, string subject, string body, MessagePriority messagePriority, string carbonCopy, string blindCarbonCopy, MessageType type, MessageFormat format, QueuePriority queuePriority, System.Nullable<System.DateTime> storeExpire, MessageAttachment[] attachments, string replyTo, string applicationCustomPublicData, bool test, string receiverGuid, object userState) {
            if ((this.SendOperationCompleted == null)) {
                this.SendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendOperationCompleted);
            }
            this.InvokeAsync("Send", new object[] {
                        application,
                        from,
                        to,
                        subject,
                        body,
                        messagePriority,
                        carbonCopy,
                        blindCarbonCopy,
                        type,
                        format,
                        queuePriority,
                        storeExpire,
                        attachments,
                        replyTo,
                        applicationCustomPublicData,
                        test,
                        receiverGuid}, this.SendOperationCompleted, userState);
        }
        
        private void OnSendOperationCompleted(object arg) {
            if ((this.SendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendCompleted(this, new SendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.talranor.se/2004/messaging/messaging-service/SendOneWay", RequestNamespace="http://services.talranor.se/2004/messaging/messaging-service", ResponseNamespace="http://services.talranor.se/2004/messaging/messaging-service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long SendOneWay(string application, string from, string to, string subject, string body, MessagePriority messagePriority, string carbonCopy, string blindCarbonCopy, MessageType type, MessageFormat format, QueuePriority queuePriority, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> storeExpire, MessageAttachment[] attachments, string replyTo, string applicationCustomPublicData, bool test, string receiverGuid) {
            object[] results = this.Invoke("SendOneWay", new object[] {
                        application,
                        from,
                        to,
                        subject,
                        body,
                        messagePriority,
                        carbonCopy,
                        blindCarbonCopy,
                        type,
                        format,
                        queuePriority,
                        storeExpire,
                        attachments,
                        replyTo,
                        applicationCustomPublicData,
                        test,
                        receiverGuid});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void SendOneWayAsync(string application, string from, string to, string subject, string body, MessagePriority messagePriority, string carbonCopy, string blindCarbonCopy, MessageType type, MessageFormat format, QueuePriority queuePriority, System.Nullable<System.DateTime> storeExpire, MessageAttachment[] attachments, string replyTo, string applicationCustomPublicData, bool test, string receiverGuid) {
            this.SendOneWayAsync(application, from, to, subject, body, messagePriority, carbonCopy, blindCarbonCopy, type, format, queuePriority, storeExpire, attachments, replyTo, applicationCustomPublicData, test, receiverGuid, null);
        }
        
        /// <remarks/>
        public void SendOneWayAsync(string application, string from, string to, string subject, string body, MessagePriority messagePriority, string carbonCopy, string blindCarbonCopy, MessageType type, MessageFormat format, QueuePriority queuePriority, System.Nullable<System.DateTime> storeExpire, MessageAttachment[] attachments, string replyTo, string applicationCustomPublicData, bool test, string receiverGuid, object userState) {
            if ((this.SendOneWayOperationCompleted == null)) {
                this.SendOneWayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendOneWayOperationCompleted);
            }
            this.InvokeAsync("SendOneWay", new object[] {
                        application,
                        from,
                        to,
                        subject,
                        body,
                        messagePriority,
                        carbonCopy,
                        blindCarbonCopy,
                        type,
                        format,
                        queuePriority,
                        storeExpire,
                        attachments,
                        replyTo,
                        applicationCustomPublicData,
                        test,
                        receiverGuid}, this.SendOneWayOperationCompleted, userState);
        }
        
        private void OnSendOneWayOperationCompleted(object arg) {
            if ((this.SendOneWayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendOneWayCompleted(this, new SendOneWayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.talranor.se/2004/messaging/messaging-service/SendTemplate", RequestNamespace="http://services.talranor.se/2004/messaging/messaging-service", ResponseNamespace="http://services.talranor.se/2004/messaging/messaging-service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageTemplateSendResponse SendTemplate(MessageTemplateSendRequest request) {
            object[] results = this.Invoke("SendTemplate", new object[] {
                        request});
            return ((MessageTemplateSendResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SendTemplateAsync(MessageTemplateSendRequest request) {
            this.SendTemplateAsync(request, null);
        }
        
        /// <remarks/>
        public void SendTemplateAsync(MessageTemplateSendRequest request, object userState) {
            if ((this.SendTemplateOperationCompleted == null)) {
                this.SendTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTemplateOperationCompleted);
            }
            this.InvokeAsync("SendTemplate", new object[] {
                        request}, this.SendTemplateOperationCompleted, userState);
        }
        
        private void OnSendTemplateOperationCompleted(object arg) {
            if ((this.SendTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendTemplateCompleted(this, new SendTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.talranor.se/2004/messaging/messaging-service/RegisterApplication", RequestNamespace="http://services.talranor.se/2004/messaging/messaging-service", ResponseNamespace="http://services.talranor.se/2004/messaging/messaging-service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegisterApplication(string systemName, string description, string server) {
            object[] results = this.Invoke("RegisterApplication", new object[] {
                        systemName,
                        description,
                        server});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void RegisterApplicationAsync(string systemName, string description, string server) {
            this.RegisterApplicationAsync(systemName, description, server, null);
        }

        /// <remarks/>
        public void RegisterApplicationAsync(string systemName, string description, string server, object userState) {
            if ((this.RegisterApplicationOperationCompleted == null)) {
                this.RegisterApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterApplicationOperationCompleted);
            }
            this.InvokeAsync("RegisterApplication", new object[] {
                        systemName,
                        description,
                        server}, this.RegisterApplicationOperationCompleted, userState);
        }
        
        private void OnRegisterApplicationOperationCompleted(object arg) {
            if ((this.RegisterApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterApplicationCompleted(this, new RegisterApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.talranor.se/2004/messaging/messaging-service/ClearPermanentDeliveryF" +
            "ailure", RequestNamespace="http://services.talranor.se/2004/messaging/messaging-service", ResponseNamespace="http://services.talranor.se/2004/messaging/messaging-service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearPermanentDeliveryFailure(string address) {
            this.Invoke("ClearPermanentDeliveryFailure", new object[] {
                        address});
        }

        /// <remarks/>
        public void ClearPermanentDeliveryFailureAsync(string address) {
            this.ClearPermanentDeliveryFailureAsync(address, null);
        }

        /// <remarks/>
        public void ClearPermanentDeliveryFailureAsync(string address, object userState) {
            if ((this.ClearPermanentDeliveryFailureOperationCompleted == null)) {
                this.ClearPermanentDeliveryFailureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearPermanentDeliveryFailureOperationCompleted);
            }
            this.InvokeAsync("ClearPermanentDeliveryFailure", new object[] {
                        address}, this.ClearPermanentDeliveryFailureOperationCompleted, userState);
        }
        
        private void OnClearPermanentDeliveryFailureOperationCompleted(object arg) {
            if ((this.ClearPermanentDeliveryFailureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearPermanentDeliveryFailureCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.talranor.se/2004/messaging/messaging-service/ClearMessageDeliveryWar" +
            "ning", RequestNamespace="http://services.talranor.se/2004/messaging/messaging-service", ResponseNamespace="http://services.talranor.se/2004/messaging/messaging-service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearMessageDeliveryWarning(string address, string warningTypeSystemName) {
            this.Invoke("ClearMessageDeliveryWarning", new object[] {
                        address,
                        warningTypeSystemName});
        }

        /// <remarks/>
        public void ClearMessageDeliveryWarningAsync(string address, string warningTypeSystemName) {
            this.ClearMessageDeliveryWarningAsync(address, warningTypeSystemName, null);
        }

        /// <remarks/>
        public void ClearMessageDeliveryWarningAsync(string address, string warningTypeSystemName, object userState) {
            if ((this.ClearMessageDeliveryWarningOperationCompleted == null)) {
                this.ClearMessageDeliveryWarningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearMessageDeliveryWarningOperationCompleted);
            }
            this.InvokeAsync("ClearMessageDeliveryWarning", new object[] {
                        address,
                        warningTypeSystemName}, this.ClearMessageDeliveryWarningOperationCompleted, userState);
        }
        
        private void OnClearMessageDeliveryWarningOperationCompleted(object arg) {
            if ((this.ClearMessageDeliveryWarningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearMessageDeliveryWarningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.talranor.se/2004/messaging/messaging-service/GetDeliveryInfoByAddre" +
            "ss", RequestNamespace="http://services.talranor.se/2004/messaging/messaging-service", ResponseNamespace="http://services.talranor.se/2004/messaging/messaging-service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageAddressDeliveryInfo GetDeliveryInfoByAddress(string address) {
            object[] results = this.Invoke("GetDeliveryInfoByAddress", new object[] {
                        address});
            return ((MessageAddressDeliveryInfo)(results[0]));
        }

        /// <remarks/>
        public void GetDeliveryInfoByAddressAsync(string address) {
            this.GetDeliveryInfoByAddressAsync(address, null);
        }

        /// <remarks/>
        public void GetDeliveryInfoByAddressAsync(string address, object userState) {
            if ((this.GetDeliveryInfoByAddressOperationCompleted == null)) {
                this.GetDeliveryInfoByAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryInfoByAddressOperationCompleted);
            }
            this.InvokeAsync("GetDeliveryInfoByAddress", new object[] {
                        address}, this.GetDeliveryInfoByAddressOperationCompleted, userState);
        }
        
        private void OnGetDeliveryInfoByAddressOperationCompleted(object arg) {
            if ((this.GetDeliveryInfoByAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryInfoByAddressCompleted(this, new GetDeliveryInfoByAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.talranor.se/2004/messaging/messaging-service")]
    public partial class MessageAttachment {
        
        private MessageAttachmentParameter[] parameterField;
        
        private MessageAttachmentBinderType typeField;
        
        private string fileNameInEmailField;
        
        private bool isLinkedResourceField;
        
        private string encodedParametersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public MessageAttachmentParameter[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageAttachmentBinderType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FileNameInEmail {
            get {
                return this.fileNameInEmailField;
            }
            set {
                this.fileNameInEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsLinkedResource {
            get {
                return this.isLinkedResourceField;
            }
            set {
                this.isLinkedResourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EncodedParameters {
            get {
                return this.encodedParametersField;
            }
            set {
                this.encodedParametersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.talranor.se/2004/messaging/messaging-service")]
    public partial class MessageAttachmentParameter {
        
        private object valueField;
        
        private string nameField;
        
        /// <remarks/>
        public object Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.talranor.se/2004/messaging/messaging-service")]
    public partial class MessageDeliveryWarningInfo {
        
        private long deliveryWarningLogIdField;
        
        private string systemNameField;
        
        private System.DateTime createdField;
        
        private System.DateTime expiresField;
        
        private string displayNameField;
        
        private string messageField;
        
        private bool showEndUserField;
        
        private bool showAdministratorField;
        
        private int existingActiveWarningsField;
        
        private string relatedOutgoingMessageFromField;
        
        private System.DateTime relatedOutgoingMessageSentField;
        
        private string relatedOutgoingMessageSubjectField;
        
        private long relatedOutgoingMessageIdField;
        
        private string relatedOutgoingMessageViaField;
        
        private string receivedMessageRemoteMessageIdField;
        
        private long receivedMessageIdField;
        
        /// <remarks/>
        public long DeliveryWarningLogId {
            get {
                return this.deliveryWarningLogIdField;
            }
            set {
                this.deliveryWarningLogIdField = value;
            }
        }
        
        /// <remarks/>
        public string SystemName {
            get {
                return this.systemNameField;
            }
            set {
                this.systemNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Expires {
            get {
                return this.expiresField;
            }
            set {
                this.expiresField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowEndUser {
            get {
                return this.showEndUserField;
            }
            set {
                this.showEndUserField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowAdministrator {
            get {
                return this.showAdministratorField;
            }
            set {
                this.showAdministratorField = value;
            }
        }
        
        /// <remarks/>
        public int ExistingActiveWarnings {
            get {
                return this.existingActiveWarningsField;
            }
            set {
                this.existingActiveWarningsField = value;
            }
        }
        
        /// <remarks/>
        public string RelatedOutgoingMessageFrom {
            get {
                return this.relatedOutgoingMessageFromField;
            }
            set {
                this.relatedOutgoingMessageFromField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime RelatedOutgoingMessageSent {
            get {
                return this.relatedOutgoingMessageSentField;
            }
            set {
                this.relatedOutgoingMessageSentField = value;
            }
        }
        
        /// <remarks/>
        public string RelatedOutgoingMessageSubject {
            get {
                return this.relatedOutgoingMessageSubjectField;
            }
            set {
                this.relatedOutgoingMessageSubjectField = value;
            }
        }
        
        /// <remarks/>
        public long RelatedOutgoingMessageId {
            get {
                return this.relatedOutgoingMessageIdField;
            }
            set {
                this.relatedOutgoingMessageIdField = value;
            }
        }
        
        /// <remarks/>
        public string RelatedOutgoingMessageVia {
            get {
                return this.relatedOutgoingMessageViaField;
            }
            set {
                this.relatedOutgoingMessageViaField = value;
            }
        }
        
        /// <remarks/>
        public string ReceivedMessageRemoteMessageId {
            get {
                return this.receivedMessageRemoteMessageIdField;
            }
            set {
                this.receivedMessageRemoteMessageIdField = value;
            }
        }
        
        /// <remarks/>
        public long ReceivedMessageId {
            get {
                return this.receivedMessageIdField;
            }
            set {
                this.receivedMessageIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.talranor.se/2004/messaging/messaging-service")]
    public partial class MessageAddressFailureInfo {
        
        private System.DateTime createdField;
        
        private long receivedMessageIdField;
        
        private string statusReportingMtaField;
        
        private string statusDiagnosticCodeField;
        
        private long deliveryFailureLogIdField;
        
        private string receivedMessageFromField;
        
        private string receivedMessageSubjectField;
        
        private string receivedMessageRemoteMessageIdField;
        
        private string relatedOutgoingMessageFromField;
        
        private System.DateTime relatedOutgoingMessageSentField;
        
        private string relatedOutgoingMessageSubjectField;
        
        private long relatedOutgoingMessageIdField;
        
        private string relatedOutgoingMessageViaField;
        
        private bool isTemporaryDeliveryFailureField;
        
        /// <remarks/>
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        /// <remarks/>
        public long ReceivedMessageId {
            get {
                return this.receivedMessageIdField;
            }
            set {
                this.receivedMessageIdField = value;
            }
        }
        
        /// <remarks/>
        public string StatusReportingMta {
            get {
                return this.statusReportingMtaField;
            }
            set {
                this.statusReportingMtaField = value;
            }
        }
        
        /// <remarks/>
        public string StatusDiagnosticCode {
            get {
                return this.statusDiagnosticCodeField;
            }
            set {
                this.statusDiagnosticCodeField = value;
            }
        }
        
        /// <remarks/>
        public long DeliveryFailureLogId {
            get {
                return this.deliveryFailureLogIdField;
            }
            set {
                this.deliveryFailureLogIdField = value;
            }
        }
        
        /// <remarks/>
        public string ReceivedMessageFrom {
            get {
                return this.receivedMessageFromField;
            }
            set {
                this.receivedMessageFromField = value;
            }
        }
        
        /// <remarks/>
        public string ReceivedMessageSubject {
            get {
                return this.receivedMessageSubjectField;
            }
            set {
                this.receivedMessageSubjectField = value;
            }
        }
        
        /// <remarks/>
        public string ReceivedMessageRemoteMessageId {
            get {
                return this.receivedMessageRemoteMessageIdField;
            }
            set {
                this.receivedMessageRemoteMessageIdField = value;
            }
        }
        
        /// <remarks/>
        public string RelatedOutgoingMessageFrom {
            get {
                return this.relatedOutgoingMessageFromField;
            }
            set {
                this.relatedOutgoingMessageFromField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime RelatedOutgoingMessageSent {
            get {
                return this.relatedOutgoingMessageSentField;
            }
            set {
                this.relatedOutgoingMessageSentField = value;
            }
        }
        
        /// <remarks/>
        public string RelatedOutgoingMessageSubject {
            get {
                return this.relatedOutgoingMessageSubjectField;
            }
            set {
                this.relatedOutgoingMessageSubjectField = value;
            }
        }
        
        /// <remarks/>
        public long RelatedOutgoingMessageId {
            get {
                return this.relatedOutgoingMessageIdField;
            }
            set {
                this.relatedOutgoingMessageIdField = value;
            }
        }
        
        /// <remarks/>
        public string RelatedOutgoingMessageVia {
            get {
                return this.relatedOutgoingMessageViaField;
            }
            set {
                this.relatedOutgoingMessageViaField = value;
            }
        }
        
        /// <remarks/>
        public bool IsTemporaryDeliveryFailure {
            get {
                return this.isTemporaryDeliveryFailureField;
            }
            set {
                this.isTemporaryDeliveryFailureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.talranor.se/2004/messaging/messaging-service")]
    public partial class MessageAddressDeliveryInfo {
        
        private MessageAddressFailureInfo lastFailureField;
        
        private MessageDeliveryWarningInfo[] warningsField;
        
        private string addressField;
        
        private bool isWhitelistedField;
        
        private bool hasPermanentDeliveryFailureField;
        
        /// <remarks/>
        public MessageAddressFailureInfo LastFailure {
            get {
                return this.lastFailureField;
            }
            set {
                this.lastFailureField = value;
            }
        }
        
        /// <remarks/>
        public MessageDeliveryWarningInfo[] Warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public bool IsWhitelisted {
            get {
                return this.isWhitelistedField;
            }
            set {
                this.isWhitelistedField = value;
            }
        }
        
        /// <remarks/>
        public bool HasPermanentDeliveryFailure {
            get {
                return this.hasPermanentDeliveryFailureField;
            }
            set {
                this.hasPermanentDeliveryFailureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.talranor.se/2004/messaging/messaging-service")]
    public partial class MessageTemplateSendResponse {
        
        private int enqueuedMessagesField;
        
        /// <remarks/>
        public int EnqueuedMessages {
            get {
                return this.enqueuedMessagesField;
            }
            set {
                this.enqueuedMessagesField = value;
            }
        }
    }
}
