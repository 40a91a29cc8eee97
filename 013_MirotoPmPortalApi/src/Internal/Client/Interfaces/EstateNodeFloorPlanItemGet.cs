/*
 * GET request for one floor plan of a node, declaring EstateNodeItem as its return type. The
 * second route adds a size segment; size stays null when that segment is absent.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/estate/node/{nodeId}/floorPlans/{id}", "GET, OPTIONS")]
    [Route("/internal/estate/node/{nodeId}/floorPlans/{id}/{size}", "GET, OPTIONS")]
    public class EstateNodeFloorPlanItemGet : IReturn<EstateNodeItem>
    {
        public string id { get; set; }
        public string nodeId { get; set; }
        public int? size { get; set; }
    }
}
