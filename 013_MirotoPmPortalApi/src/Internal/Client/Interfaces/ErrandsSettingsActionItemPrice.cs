/*
 * Price record with an id and display name and four nullable decimals: price, priceTotal,
 * remainingValue and debitPrice.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsActionItemPrice
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public decimal? price { get; set; }
        public decimal? priceTotal { get; set; }
        public decimal? remainingValue { get; set; }
        public decimal? debitPrice { get; set; }
    }
}
