/*
 * Pairs a federation member's guid string with its display name in a read-only object whose values
 * are fixed by the constructor.
 */
using System;

namespace Talranor.Security {
    public class FederationMemberInfo {

        string guid;
        string displayName;

        public FederationMemberInfo(string guid, string displayName) {
            this.guid = guid;
            this.displayName = displayName;
        }

        public string DisplayName {
            get {
                return displayName;
            }
        }

        public string Guid {
            get {
                return guid;
            }
        }
    }
}
