/*
 * Row accounting: a nullable decimal estimated cost, VAT, a coding list, and incoming invoice and
 * reference parts, matching the accounting flags on the errand requests.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ErrandsItemRowsItemAccounting
    {
        public decimal? estimatedCost { get; set; }
        public ErrandsItemRowsItemAccountingVat vat { get; set; }
        public System.Collections.Generic.List<ErrandsItemRowsItemAccountingCodingItem> coding { get; set; }
        public ErrandsItemRowsItemIncomingAccounting incomingInvoice { get; set; }
        public ErrandsItemRowsItemIncomingReference incomingReference { get; set; }
    }
}
