namespace Talranor.Files
{ 
    using System.Runtime.Serialization;

    /// <summary>
    /// Opens a chunked upload. FileSize gives the total byte count that the chunks are expected to
    /// add up to.
    /// </summary>
    [DataContract (Namespace = Contract.Namespace)]
    public class SaveFileBeginRequest
    {

        /// <summary>
        /// Gets or sets the file source description.
        /// </summary>
        [DataMember]
        public string FileSource { get; set; }

        /// <summary>
        /// Gets or sets the file type.
        /// </summary>
        [DataMember]
        public string FileType { get; set; }

        /// <summary>
        /// Gets or sets the total size of the file.
        /// </summary>
        [DataMember]
        public long FileSize { get; set; }
                
        /// <summary>
        /// Dependency records that are created along with the file. The member name keeps its
        /// spelling because it is part of the serialized contract.
        /// </summary>
        [DataMember]
        public SaveFileBeginRequestDependency[] FileDependecies { get; set; }

    }
}
