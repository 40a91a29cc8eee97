/*
 * Holds a group type's internal name and its display name as a read-only, serializable pair fixed
 * by the constructor.
 */
using System;

namespace Talranor.Security {
    [Serializable]
    public class GroupTypeInfo {
        string name;
        string displayName;

        public GroupTypeInfo(string name, string displayName) {
            this.name = name;
            this.displayName = displayName;
        }

        public string Name {
            get {
                return name;
            }
        }

        public string DisplayName {
            get {
                return displayName;
            }
        }
    }
}
