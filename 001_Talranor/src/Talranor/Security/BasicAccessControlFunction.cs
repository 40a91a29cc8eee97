using System;
using System.Runtime.Serialization;

namespace Talranor.Security
{
    /// <summary>
    /// A basic base-class for an access control function value.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.talranor.se/x1/security/ws/1")]
    public sealed class BasicAccessControlFunction
    {
        /// <summary>
        /// Parameterless constructor used by serializers.
        /// </summary>
        public BasicAccessControlFunction()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicAccessControlFunction" /> class.
        /// </summary>
        /// <param name="deny">If <c>true</c> the function specifies a deny entry.</param>
        /// <param name="systemName">The function system name.</param>
        /// <param name="displayName">The function display name.</param>
        public BasicAccessControlFunction(bool deny, string systemName, string displayName)
        {
            this.deny = deny;
            this.systemName = systemName;
            this.displayName = displayName;
        }

        /// <summary>
        /// Deny marks the function as an explicit deny rather than an allow; the system name
        /// identifies it and the display name is for presentation.
        /// </summary>
        private bool deny;
        private string systemName;
        private string displayName;

        /// <summary>
        /// Gets or sets whether the function is denied.
        /// </summary>
        [DataMember]
        public bool Deny { get { return deny; } set { deny = value; } }

        /// <summary>
        /// Gets or sets the function system name.
        /// </summary>
        [DataMember]
        public string SystemName { get { return systemName; } set { systemName = value; } }

        /// <summary>
        /// Gets or sets the function display name.
        /// </summary>
        [DataMember]
        public string DisplayName { get { return displayName; } set { displayName = value; } }
    }   
}
