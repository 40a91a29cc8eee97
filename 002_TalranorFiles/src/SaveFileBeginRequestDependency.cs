namespace Talranor.Files
{ 
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// One dependency to record against a file being uploaded. ExpiresUtc is nullable, so a
    /// dependency can be left without an expiry.
    /// </summary>
    [DataContract (Namespace = Contract.Namespace)]
    public class SaveFileBeginRequestDependency
    {
        /// <summary>
        /// Gets or sets the DependencyType.
        /// </summary>
        [DataMember]
        public string DependencyType { get; set; }

        /// <summary>
        /// Gets or sets the DisplayName.
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the ExternalReferenceId. 
        /// </summary>
        [DataMember]
        public string ExternalReferenceId { get; set; }

        /// <summary>
        /// Gets or sets the ExpiresUtc. 
        /// </summary>
        [DataMember]
        public DateTime? ExpiresUtc { get; set; }

    }
}
