/*
 * Price list response in which each list has an id, a name and rows. Each row carries a group name
 * and nullable cost per unit, working hours, hourly billing and total cost.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class PriceLists
	{
		public List<PriceListsItem> items { get; set; }
	}

	public class PriceListsItemRowsItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string groupDisplayName { get; set; }

		public decimal? costPerUnit { get; set; }
		public decimal? workingHours { get; set; }
		public decimal? hourlyBilling { get; set; }
		public decimal? totalCost { get; set; }
		
	}

	public class PriceListsItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public List<PriceListsItemRowsItem> rows { get; set; }
	}
}
