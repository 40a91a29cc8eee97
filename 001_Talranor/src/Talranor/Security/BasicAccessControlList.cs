using System;
using System.Runtime.Serialization;

namespace Talranor.Security
{
    /// <summary>
    /// A basic base-class for an access control rule collection.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.talranor.se/x1/security/ws/1")]
    public sealed class BasicAccessControlList
    {
        private BasicAccessControlEntry[] entries;
        private string objectDisplayName;

        /// <summary>
        /// Parameterless constructor used by serializers; entries stay null until set.
        /// </summary>
        public BasicAccessControlList()
		{
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicAccessControlList" /> class.
        /// </summary>
        /// <param name="objectDisplayName">The name of the controlled object.</param>
        /// <param name="entries">The collection of rules that defines what the object allows or denies.</param>
        public BasicAccessControlList(string objectDisplayName, BasicAccessControlEntry[] entries)
        {
            // The array is stored as given, not copied, so later changes by the caller show
            // through.
            this.objectDisplayName = objectDisplayName;
            this.entries = entries;
        }

        /// <summary>
        /// Gets or sets the name of the controlled object.
        /// </summary>
        [DataMember]
        public string ObjectDisplayName { get { return objectDisplayName; } set { objectDisplayName = value; } }

        /// <summary>
        /// Gets or sets the access control entries that defines what the object allows or denies.
        /// </summary>
        [DataMember]
        public BasicAccessControlEntry[] Entries { get { return entries; } set { entries = value; } }
    }
}
