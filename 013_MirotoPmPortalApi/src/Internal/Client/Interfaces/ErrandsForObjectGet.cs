/*
 * GET request at /internal/errands/object/{id}, typed to return Errands; the path segment binds to
 * id.
 */
using ServiceStack;



namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/object/{id}", "GET, OPTIONS")]
    public partial class ErrandsForObjectGet : IReturn<Errands>
    {
        public string id { get; set; }
    }
}
