/*
 * Maintenance action model: whether it requires a reason, its class group id, a priceId alongside
 * a price object, and an interval.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EstateMaintenanceActionModel
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public bool requireReason { get; set; }
		public string actionItemClassGroupId { get; set; }
		public string priceId { get; set; }
		public EstateMaintenanceInterval interval { get; set; }
        public EstateMaintenanceActionModelPrice price { get; set; }
	}
}
