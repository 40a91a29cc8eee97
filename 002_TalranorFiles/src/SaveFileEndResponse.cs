using System.Runtime.Serialization;

namespace Talranor.Files
{
    /// <summary>
    /// Reply to the end of an upload, carrying the id of the new file.
    /// </summary>
    [DataContract (Namespace = Contract.Namespace)]
    public class SaveFileEndResponse
    {
        /// <summary>
        /// Gets or sets the id of the new file.
        /// </summary>
        [DataMember]
        public long FileId { get; set; }


    }
}
