/*
 * A permission's identifier and display name; display placeholders set only DisplayName.
 */
namespace Miroto.Common.Security.Configuration
{
    public class ApplicationConfigurationRoleItemPermission
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
