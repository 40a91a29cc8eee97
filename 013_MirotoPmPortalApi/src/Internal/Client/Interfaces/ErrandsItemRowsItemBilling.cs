using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemBilling
	{
		public bool bill { get; set; }
		/// <summary>
		/// valueToBill, price and deduction are nullable while total is not, so total is always
		/// sent.
		/// </summary>
		public decimal? valueToBill { get; set; }
		public decimal? price { get; set; }
		public decimal total { get; set; }
		public decimal? deduction { get; set; }

		/// <summary>
		/// Id for row in invoice program price list.
		/// </summary>
		public string priceListRowId { get; set; }
		/// <summary>
		/// billedTotal is what has been billed so far next to the planned total.
		/// </summary>
		public decimal? billedTotal { get; set; }
	}
}
