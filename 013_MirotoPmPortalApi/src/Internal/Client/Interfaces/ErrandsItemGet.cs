/*
 * GET request at /internal/errands/{guid}, typed to return an Errand; the path segment binds to
 * guid.
 */
using ServiceStack;



namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/{guid}", "GET, OPTIONS")]
    public partial class ErrandsItemGet : IReturn<Errand>
    {
        public string guid { get; set; }
    }
}
