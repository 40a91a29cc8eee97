/*
 * GET request at /internal/errands/debiting/ whose route has no placeholder, so ServiceStack binds
 * both ids from the query string. It declares no IReturn type.
 */
using ServiceStack;



namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/debiting/", "GET, OPTIONS")]
    public partial class ErrandsDebitingGet
    {
        public string errandsItemId { get; set; }
        public string errandsItemRowsItemId { get; set; }        
    }
}
