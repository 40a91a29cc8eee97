using System.Runtime.Serialization;
namespace Talranor.Files
{ 
    /// <summary>
    /// Finishes sending chunks for the upload named by the handle.
    /// </summary>
    [DataContract (Namespace = Contract.Namespace)]   
    public class SaveFileEndRequest
    {
        /// <summary>
        /// Gets or sets the transfer handle.
        /// </summary>
        [DataMember]
        public SaveFileTransferHandle TransferHandle { get; set; }
    }
}
