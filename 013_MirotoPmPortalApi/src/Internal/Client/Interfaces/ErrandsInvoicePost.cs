/*
 * Request DTO that ServiceStack binds to POST on the internal errand contract invoice path,
 * carrying an errand item id and a contract item id.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/contract/invoice", "POST, OPTIONS")]
    public class ErrandsInvoicePost
    {
        public string errandsItemId { get; set; }
        public string contractItemId { get; set; }
    }
}
