/*
 * Maintenance action class, returned as a list by EstateMaintenanceActionItemClassesGet. It holds
 * a type, the models it offers, a priceId alongside a price object, and an interval.
 */
using System.Collections.Generic;
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EstateMaintenanceActionItemClass
	{
        public string id { get; set; }
		public string displayName { get; set; }
		public EstateMaintenanceActionItemClassType type { get; set; }
		public List<EstateMaintenanceActionModel> models { get; set; }
		public string priceId { get; set; }
		public EstateMaintenanceActionItemClassInterval interval { get; set; }
		public EstateMaintenanceActionItemClassPrice price { get; set; }
	}
}
