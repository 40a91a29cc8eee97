/*
 * Accounting for an errand row: company and config ids, a type, a list of coding items and a
 * nullable cost that stays null when not sent rather than becoming 0.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemAccounting
	{
		public string id { get; set; }
		public string companyId { get; set; }
		public string configId { get; set; }
		public ErrandsItemRowsItemAccountingType type { get; set; }
		public List<ErrandsItemRowsItemAccountingCodingItem> coding { get; set; }
		public decimal? cost { get; set; }
	}

	public class ErrandsItemRowsItemAccountingType
	{
		public string id { get; set; }
		public string displayName { get; set; }
	}
}
