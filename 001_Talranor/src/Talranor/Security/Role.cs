/*
 * Mutable role record identified by a Guid, with a name and a display name, exchanged through data
 * contract serialization.
 */
using System;
using System.Runtime.Serialization;

#pragma warning disable 1591 // CS1591 Missing XML comment for publicly visible type or member

namespace Talranor.Security
{
    [DataContract( Namespace = "http://schemas.talranor.se/x1/security/ws/1" )]
    [Serializable]
    public class Role
    {
    	private Guid guid;

        private string name;
        private string displayName;

        /// <summary>
        /// Leaves Guid empty and both names null until the setters fill them.
        /// </summary>
        public Role()
        {
        }
        public Role( Guid guid, string name, string displayName )
        {
            this.name = name;
            this.guid = guid;

            this.displayName = displayName;
        }

        [DataMember]
        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        [DataMember]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        [DataMember]
        public string DisplayName
        {
            get { return this.displayName; }
            set { this.displayName = value; }
        }

        /// <summary>
        /// Returns the display name, which is null for a Role built with the parameterless
        /// constructor and not yet filled.
        /// </summary>
        public override string ToString()
        {
            return displayName;
        }
    }
}
