using System.Runtime.Serialization;
namespace Talranor.Files
{
    /// <summary>
    /// Asks the service to commit the upload named by the handle.
    /// </summary>
    [DataContract (Namespace = Contract.Namespace)]
    public class SaveFileCommitRequest
    {
        /// <summary>
        /// Gets or sets the transfer handle.
        /// </summary>
        [DataMember]
        public SaveFileTransferHandle TransferHandle { get; set; }
    }
}
