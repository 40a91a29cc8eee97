namespace Miroto.Messaging.WebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void RegisterApplicationCompletedEventHandler(object sender, RegisterApplicationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void ClearMessageDeliveryWarningCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void ClearPermanentDeliveryFailureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GetDeliveryInfoByAddressCompletedEventHandler(object sender, GetDeliveryInfoByAddressCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.talranor.se/2004/messaging/messaging-service")]
    public enum MessageType
    {
        /// <remarks/>
        Fax,

        /// <remarks/>
        Print,

        /// <remarks/>
        Email,

        /// <remarks/>
        Sms,

        /// <remarks/>
        Letter,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.talranor.se/2004/messaging/messaging-service")]
    public enum MessagePriority
    {
        /// <remarks/>
        Low,

        /// <remarks/>
        Normal,

        /// <remarks/>
        High,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.talranor.se/2004/messaging/messaging-service")]
    public enum MessageFormat
    {
        /// <remarks/>
        Default,

        /// <remarks/>
        Html,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.talranor.se/2004/messaging/messaging-service")]
    public enum MessageAttachmentBinderType
    {
        /// <remarks/>
        Report,

        /// <remarks/>
        Files,

        /// <remarks/>
        FileSystem,

        /// <remarks/>
        Web,

        /// <remarks/>
        TemporaryAttachment,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void SaveTemporaryAttachmentFileCompletedEventHandler(object sender, SaveTemporaryAttachmentFileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void SendCompletedEventHandler(object sender, SendCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void SendOneWayCompletedEventHandler(object sender, SendOneWayCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void SendTemplateCompletedEventHandler(object sender, SendTemplateCompletedEventArgs e);
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.talranor.se/2004/messaging/messaging-service")]
    public enum QueuePriority
    {
        /// <remarks/>
        Low,

        /// <remarks/>
        Medium,

        /// <remarks/>
        High,

        /// <remarks/>
        Instant,
    }
}
