/*
 * GET request on the internal no-invoice path for one errand item, with the id passed by query.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/noinvoice", "GET, OPTIONS")]
    public class ErrandsNoInvoiceGet
    {
        public string errandsItemId { get; set; }
    }
}
