using System.Runtime.Serialization;
namespace Talranor.Files
{
    /// <summary>
    /// Request to remove the stored file with the given id.
    /// </summary>
    [DataContract(Namespace = Contract.Namespace)]
    public class FileRemoveRequest
    {
        /// <summary>
        /// Gets or sets the id of the file.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

    }
}
