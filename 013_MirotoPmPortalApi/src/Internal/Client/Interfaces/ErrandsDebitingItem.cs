/*
 * One debiting entry, keyed by the same item and row ids that ErrandsDebitingGet takes, and
 * carrying a status string and an ErrandsItemContract.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsDebitingItem
    {
        public string errandsItemId { get; set; }
        public string errandsItemRowsItemId { get; set; }
        public string status { get; set; }
        public ErrandsItemContract contract { get; set; }
    }
}
