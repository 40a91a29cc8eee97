/*
 * Billing section of a row patch, with each field wrapped in Patch<T>. price and deduction allow
 * null, while valueToBill and total are plain decimals.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemBillingPatch
	{
		public Patch<bool> bill { get; set; }
		public Patch<decimal> valueToBill { get; set; }
		public Patch<decimal?> price { get; set; }
        public Patch<decimal> total { get; set; }
		public Patch<decimal?> deduction { get; set; }
		public Patch<string> priceListRowId { get; set; }
	}
}
