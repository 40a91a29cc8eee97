using System.Runtime.Serialization;
namespace Talranor.Files
{
    /// <summary>
    /// Reply to a file lookup, carrying the stored file's information.
    /// </summary>
    [DataContract(Namespace = Contract.Namespace)]
    public class FileGetResponse
    {
        /// <summary>
        /// Gets or sets the file information.
        /// </summary>
        [DataMember]
        public FileInfo File { get; set; }
    }
}
