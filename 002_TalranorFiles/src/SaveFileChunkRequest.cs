using System.Runtime.Serialization;
namespace Talranor.Files
{
    /// <summary>
    /// One slice of an upload. Only the first ChunkLength bytes of ChunkData count, so a reused
    /// buffer may be larger than the data it carries.
    /// </summary>
    [DataContract (Namespace = Contract.Namespace)]
    public class SaveFileChunkRequest
    {
        /// <summary>
        /// Gets or sets the transfer handle.
        /// </summary>
        [DataMember]
        public SaveFileTransferHandle TransferHandle { get; set; }

        /// <summary>
        /// Gets or sets the chunk sequence index of this chunk.
        /// </summary>
        [DataMember]
        public int ChunkIndex { get; set; }

        /// <summary>
        /// Gets or sets the length of the chunk data. For the last chunk this may be smaller than ChunkData.Length if the file has been completed transferred.
        /// </summary>
        [DataMember]
        public int ChunkLength { get; set; }

        /// <summary>
        /// Gets or sets the chunk data. Any array length greater than ChunkLength remains unused.
        /// </summary>
        [DataMember]
        public byte[] ChunkData { get; set; }

    }
}
