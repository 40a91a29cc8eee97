namespace Talranor.Files
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Returned when an upload begins. Every later chunk, vote and commit call carries this handle,
    /// and no chunk may exceed ChunkSize bytes.
    /// </summary>
    [DataContract (Namespace = Contract.Namespace)]
    public class SaveFileBeginResponse
    {

        /// <summary>
        /// Gets or sets a handle to use in upcoming calls to the server. 
        /// </summary>
        [DataMember]
        public SaveFileTransferHandle TransferHandle { get; set; }

        /// <summary>
        /// Gets or sets the maximum chunk size (bytes) to use.
        /// </summary>
        [DataMember]
        public int ChunkSize { get; set; }

    }
}
