using System.Runtime.Serialization;
namespace Talranor.Files
{ 
    /// <summary>
    /// Request for a single stored file, identified by id, with an optional hash and the name of
    /// its hash algorithm.
    /// </summary>
    [DataContract(Namespace = Contract.Namespace)]
    public class FileGetRequest
    {
        /// <summary>
        /// Gets or sets the Id of the file to be fetched.
        /// </summary>
        [DataMember]
        public long FileId { get; set; }

        /// <summary>
        /// Gets or sets Hash. The hash of the file to retrieve.
        /// </summary>
        [DataMember]
        public string Hash { get; set; }

        /// <summary>
        /// Gets or sets HashAlgorithm. The algorithm used to create the Hash field.
        /// </summary>
        [DataMember]
        public string HashAlgorithm { get; set; }
    }
}
