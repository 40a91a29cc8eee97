/*
 * POST request that saves a maintenance action for nodeId. Unlike EstateMaintenanceActionItem,
 * reason, priority and amount are flat values here: reasonId, a priority string, and a decimal
 * amount with amountUnitId. class and model remain nested objects.
 */
using System;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/estate/maintenance/action/", "POST, OPTIONS")]
	public class EstateMaintenanceActionItemPost
	{
        public string id { get; set; }
        public string nodeId { get; set; }
		public string reasonId { get; set; }
		public EstateMaintenanceActionItemClass @class { get; set; }
		public EstateMaintenanceActionModel model { get; set; }
		
        public string note { get; set; }
        public DateTime? date { get; set; }
        public DateTime? orderDate { get; set; }
		public DateTime? plannedDate { get; set; }
		public decimal? actualCost { get; set; }
        public decimal? costFactor { get; set; }
        public string priority { get; set; }
        public decimal? amount { get; set; }
        public string amountUnitId { get; set; }
    }

    
}
