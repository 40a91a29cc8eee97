using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Talranor.Files
{
    /// <summary>
    /// Gets a list of file dependecy types available in the system.
    /// </summary>

    [DataContract(Namespace = Contract.Namespace)]
    [System.Serializable]

    public class FileDependencyTypeListResponse
    {

        /// <summary>
        /// The list of file dependecy types available in the system.
        /// </summary>
        [DataMember]
        public List<FileDependencyTypeListInfo> FileDependencyTypeList { get; set; }

    }
}
