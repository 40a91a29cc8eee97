namespace Talranor.Files
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Describes a data protection class for use by the files V2 service.
    /// </summary>

    [DataContract(Namespace = Contract.Namespace)]
    [Serializable]

    public class FilesDataProtectionClass
    {

        /// <summary>
        /// Gets or sets the Id of the class.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets a display name for the class.
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

    }

}
