/*
 * Empty data contract that is returned for a chunk call and carries no members.
 */
using System.Runtime.Serialization;
namespace Talranor.Files
{
    [DataContract (Namespace = Contract.Namespace)]
    public class SaveFileChunkResponse
    {
    }
}
