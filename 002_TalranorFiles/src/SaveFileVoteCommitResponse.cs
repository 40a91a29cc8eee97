/*
 * Empty data contract that is returned for a vote-commit and carries no members.
 */
using System.Runtime.Serialization;
namespace Talranor.Files
{
    [DataContract (Namespace = Contract.Namespace)]
    public class SaveFileVoteCommitResponse
    {

    }
}
