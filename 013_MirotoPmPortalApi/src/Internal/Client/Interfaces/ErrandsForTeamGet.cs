/*
 * GET request whose id property fills the {id} segment of its route.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/team/{id}", "GET, OPTIONS")]
    public class ErrandsForTeamGet
    {
        public string id { get; set; }
    }
}
