/*
 * Describes a group as a read-only, serializable value: its type, owning federation, guid, display
 * name and localized names.
 */
using System;
using Talranor.Globalization;

namespace Talranor.Security {
    [Serializable]
    public class GroupInfo {
        GroupTypeInfo type;
        string federation;
        string guid;
        string displayName;
        StringInfo[] localizedName;

        /// <summary>
        /// The parameterless constructor leaves every field null.
        /// </summary>
        public GroupInfo() {
        }

        public GroupInfo(GroupTypeInfo type, string federation, string guid, string displayName, StringInfo[] localizedName) {
            this.type = type;
            this.federation = federation;
            this.guid = guid;
            this.displayName = displayName;
            this.localizedName = localizedName;
        }

        public GroupTypeInfo Type {
            get {
                return type;
            }
        }

        /// <summary>
        /// Returns the federation passed to the constructor, exposed under a guid name.
        /// </summary>
        public string FederationGuid {
            get {
                return federation;
            }
        }

        public string Guid {
            get {
                return guid;
            }
        }

        public string DisplayName {
            get {
                return displayName;
            }
        }

        /// <summary>
        /// Returns the array that was passed in, so changes to its elements show through here.
        /// </summary>
        public StringInfo[] LocalizedName {
            get {
                return localizedName;
            }
        }
    }
}
