/*
 * Price of a maintenance action: nullable price, total price and remaining value, with an id and a
 * name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EstateMaintenanceActionPrice
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public decimal? price { get; set; }
		public decimal? priceTotal { get; set; }
		public decimal? remainingValue { get; set; }
	}
}
