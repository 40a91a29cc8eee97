/*
 * Empty data contract that is returned for a commit and carries no members.
 */
using System.Runtime.Serialization;
namespace Talranor.Files
{
    [DataContract (Namespace = Contract.Namespace)]
    public class SaveFileCommitResponse
    {

    }
}
