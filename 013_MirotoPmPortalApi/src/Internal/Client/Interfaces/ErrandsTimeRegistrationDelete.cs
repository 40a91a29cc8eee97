/*
 * DELETE request removing one time registration by id; typed clients read a bool.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/timeregistration", "DELETE, OPTIONS")]
    public class ErrandsTimeRegistrationDelete : IReturn<bool>
    {
        public string id { get; set; }
    }
}
