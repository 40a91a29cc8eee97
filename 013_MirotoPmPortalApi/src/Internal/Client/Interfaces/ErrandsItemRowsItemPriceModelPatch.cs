/*
 * Price model section of a row patch, with each field wrapped in Patch<T>. Unlike the billing
 * patch, valueToBill and total here are nullable decimals, so null can be sent as a value.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemPriceModelPatch
	{
		public Patch<bool> bill { get; set; }
		public Patch<decimal?> valueToBill { get; set; }
		public Patch<string> displayName { get; set; }
		public Patch<string> id { get; set; }
		public Patch<decimal?> price { get; set; }
		public Patch<decimal?> total { get; set; }
		public Patch<decimal?> debitPrice { get; set; }
		public Patch<string> classActionId { get; set; }
		public Patch<string> nodeClassActionPriceId { get; set; }
	}
}
