/*
 * Data contract that carries only the transfer handle, under the shared Contract namespace.
 */
using System.Runtime.Serialization;
namespace Talranor.Files
{
    [DataContract (Namespace = Contract.Namespace)]

    public class SaveFileVoteCommitRequest
    {
        [DataMember]
        public SaveFileTransferHandle TransferHandle { get; set; }
    }
}
