/*
 * GET request for time registration types, with one id passed by query.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/timeregistration/types", "GET, OPTIONS")]
    public class ErrandsTimeRegistrationTypesGet
    {
        public string id { get; set; }
    }
}
