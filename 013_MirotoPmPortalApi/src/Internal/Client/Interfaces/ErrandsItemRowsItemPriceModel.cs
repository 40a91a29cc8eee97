/*
 * Price model for a row: a bill flag and nullable amounts for value to bill, price, total, debit
 * price, billed total and remaining percentage, plus class action and price ids.
 */
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemPriceModel
	{
		public bool bill { get; set; }
		public decimal? valueToBill { get; set; }
		public string displayName { get; set; }
		public string id { get; set; }
		public decimal? price { get; set; }
		public decimal? total { get; set; }
		public string classActionId { get; set; }
		public decimal? debitPrice { get; set; }
		public string nodeClassActionPriceId { get; set; }
		public decimal? billedTotal { get; set; }
		public decimal? remainingProcent { get; set; }
	}
}
