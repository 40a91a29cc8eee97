/*
 * Maintenance action on an estate node, as listed in EstateMaintenanceActions. It holds class,
 * reason, price, model, priority and amount objects, plus text, a note and a cost factor. Its
 * planned, order and plain dates and its actual cost are all nullable.
 */
using System;
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EstateMaintenanceActionItem
	{
		public EstateNode node { get; set; }
		public string id { get; set; }
		public EstateMaintenanceActionItemClass @class { get; set; }
		public string text { get; set; }
		public DateTime? plannedDate { get; set; }
		public DateTime? date { get; set; }
		public EstateMaintenanceActionReason reason { get; set; }
		public EstateMaintenanceActionPrice price { get; set; }
		public EstateMaintenanceActionModel model { get; set; }
		public string note { get; set; }
		public DateTime? orderDate { get; set; }
		public decimal? actualCost { get; set; }
		public EstateMaintenancePriority priority { get; set; }

		public EstateNodeAmount amount { get; set; }
		public decimal? costFactor { get; set; }
	}
}
