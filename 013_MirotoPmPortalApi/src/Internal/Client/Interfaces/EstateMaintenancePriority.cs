/*
 * Maintenance priority entry with id, display name and short name, all strings.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class EstateMaintenancePriority
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string shortName { get; set; }
    }
}
