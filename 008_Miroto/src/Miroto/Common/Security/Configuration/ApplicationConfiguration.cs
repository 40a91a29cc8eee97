/*
 * Holds a client's security configuration (keys, roles, OAuth endpoints, federation member) with a
 * version string and creation time. CopyMissingTo merges an older instance into a newer one by
 * filling the newer one's null properties, and reports which properties really changed.
 * SimplifyForInspection shortens role permission lists in place for display. Both rely on the
 * public property set, which is reflected once into a static array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Miroto.Common.Security.Keys;

namespace Miroto.Common.Security.Configuration
{
    public class ApplicationConfiguration
    {
        public const int TypeVersionNumber = 17;

        public static readonly string TypeVersion = $"T{TypeVersionNumber}";
        /// <summary>
        /// Every public instance property with both a getter and a setter, so a new settable
        /// property is merged and compared by CopyMissingTo without further code.
        /// </summary>
        private static readonly PropertyInfo[] propertiesToCopy = typeof(ApplicationConfiguration).GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(i => i.SetMethod != null && i.GetMethod != null).ToArray();

        public string Version { get; set; }

        public DateTime Created { get; set; }

        public string ClientId { get; set; }

        public bool IsNetCoreEdition { get; set; }

        public bool SupportsMessageBus { get; set; }

        public ApplicationConfigurationFederationMember FederationMember { get; set; }

        public IEnumerable<ApplicationConfigurationIssuerTransportKey> IssuerTransportKeys { get; set; }

        public IEnumerable<ApplicationConfigurationIssuerAuthorityKey> IssuerAuthorityKeys { get; set; }

        public ApplicationConfigurationOAuth OAuth { get; set; }

        public Dictionary<string, ApplicationConfigurationRoleItem> Roles { get; set; }

        public List<string> CopyMissingTo(ApplicationConfiguration newConfig)
        {
            List<string> changedProperties = new List<string>();

            foreach (var property in propertiesToCopy)
            {
                var newValue = property.GetValue(newConfig);
                var thisValue = property.GetValue(this);

                // Null in the new config counts as missing, so the old value is carried over and
                // not reported; the bool properties are never null once boxed, so they are only
                // compared, never copied.
                if (newValue == null)
                {
                    property.SetValue(newConfig, thisValue);
                    continue;
                }

                // Version and Created are never reported. object.Equals on the list, dictionary
                // and configuration classes here compares references unless a type overrides
                // Equals, so separately built but equal objects count as changed.
                if (property.Name != nameof(Version) && property.Name != nameof(Created) && !object.Equals(newValue, thisValue))
                {
                    changedProperties.Add(property.Name);
                }
            }

            return changedProperties;
        }

        public void SimplifyForInspection()
        {
            const int maxDisplayedPermissions = 1;

            if(this.Roles != null)
            {
                foreach(var role in this.Roles)
                {
                    // Example: a role with 5 permissions keeps its first one plus a placeholder
                    // whose DisplayName reads "..., 4 more permissions"; the role is changed in
                    // place.
                    if(role.Value.Permissions.Length > maxDisplayedPermissions)
                    {
                        role.Value.Permissions = role.Value.Permissions
                            .Take(maxDisplayedPermissions)
                            .Concat(new[] {
                                new ApplicationConfigurationRoleItemPermission
                                {
                                    DisplayName = $"..., {role.Value.Permissions.Length - maxDisplayedPermissions} more permissions",
                                }
                            }).ToArray();
                    }
                }
            }
        }
    }
}
