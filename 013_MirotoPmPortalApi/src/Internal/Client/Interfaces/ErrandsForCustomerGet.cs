/*
 * GET request at /internal/errands/customer/{id}, typed to return Errands; the path segment binds
 * to id.
 */
using ServiceStack;



namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/customer/{id}", "GET, OPTIONS")]
    public partial class ErrandsForCustomerGet : IReturn<Errands>
    {
        public string id { get; set; }
    }
}
