/*
 * Extracts role guids from a permission set by taking every permission name that starts with
 * "System/Roles/" and keeping the remainder. For example, "System/Roles/abc" yields "abc". Guids
 * are held in a case-insensitive set. ToGuidString joins them with ";" and caches the result after
 * the first call.
 */
using System;
using System.Collections.Generic;
using System.Security;

namespace Talranor.Security {
    [Serializable]
    public sealed class LoginTicketRoleCollection {
        public const string RolePermissionNamePrefix = "System/Roles/";

        string guidsAsString;
        HashSet<string> guids = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);

        public LoginTicketRoleCollection(PermissionSet permissions) {
            // The null check keeps StartsWith from being called on a null name. The match on the
            // prefix itself is case-sensitive.
            foreach (var name in permissions.FindByName(permissionName => permissionName != null && permissionName.StartsWith(LoginTicketRoleCollection.RolePermissionNamePrefix))) {
                string guid = name.Substring(LoginTicketRoleCollection.RolePermissionNamePrefix.Length);
                if (!this.guids.Contains(guid)) {
                    this.guids.Add(guid);
                }
            }
        }

        public string ToGuidString() {
            if (this.guidsAsString == null) {
                // Computed once and reused; because the set is filled only in the constructor, the
                // cached string stays in step with it.
                this.guidsAsString = string.Join(";", this.guids) ?? "";
            }
            return this.guidsAsString;
        }

        public bool Contains(string guid) {
            return this.guids.Contains(guid);
        }
    }
}
