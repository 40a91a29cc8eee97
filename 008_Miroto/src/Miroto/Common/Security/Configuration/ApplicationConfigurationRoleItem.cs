/*
 * A role's name, display name and permissions array, which
 * ApplicationConfiguration.SimplifyForInspection can shorten.
 */
namespace Miroto.Common.Security.Configuration
{
    public class ApplicationConfigurationRoleItem
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public ApplicationConfigurationRoleItemPermission[] Permissions { get; set; }
    }
}
