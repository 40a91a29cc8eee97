/*
 * GET request that lists a node's floor plans by node id and returns EstateNodeFloorPlans.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/estate/node/{id}/floorPlans/", "GET, OPTIONS")]
    public class EstateNodeFloorPlansGet : IReturn<EstateNodeFloorPlans>
    {
        public string id { get; set; }
    }
}
