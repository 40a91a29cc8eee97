/*
 * Maintenance action reason, with id, display name and reference name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EstateMaintenanceActionReason
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string referenceName { get; set; }
	}
}
