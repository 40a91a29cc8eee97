using System.Linq;
using System.Runtime.Serialization;
namespace Talranor.Files
{
    /// <summary>
    /// Names an upload in progress. StreamId is also the id the file will have once it is saved.
    /// </summary>
    [DataContract (Namespace = Contract.Namespace)]
    public class SaveFileTransferHandle
    {

        /// <summary>
        /// Gets or sets the flows stream identifier. This is actually the id of the file to create from a database point of view.
        /// </summary>
        [DataMember]
        public long StreamId { get; set; }

    }
}
