using System;

namespace Talranor.Security
{
    /// <summary>
    /// Uniquely identifies a member of a federation (identity server). 
    /// </summary>
    public class FederationMemberIdentifier
    {
        /// <summary>
        /// Both values are fixed at construction.
        /// </summary>
        private string guid;
        private string displayName;

        public FederationMemberIdentifier(string guid, string displayName)
        {
            this.guid = guid;
            this.displayName = displayName;
        }

        /// <summary>
        /// The name that should be displayed in the UI or json encoded diagnostics.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return this.displayName;
            }
        }

        /// <summary>
        /// Unique identifies the federation member. 
        /// </summary>
        public string Guid
        {
            get
            {
                return this.guid;
            }
        }
    }
}
