/*
 * Price model chosen in a debrief: ids, billFrom, a price part type, and nullable price and
 * debitPrice. bill is a plain bool, so it is false when not sent.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemRowsItemDebriefPostModel
    {
        public string id { get; set; }
        public string nodeClassActionPriceId { get; set; }
        public bool bill { get; set; }
        public string billFrom { get; set; }
        public string pricePartTypeId { get; set; }
        public decimal? price { get; set; }
        public decimal? debitPrice { get; set; }
	}
}
