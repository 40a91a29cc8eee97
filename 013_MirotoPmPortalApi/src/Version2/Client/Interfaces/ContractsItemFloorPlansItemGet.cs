namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The floor plan item resource
    /// </summary>
    [Route("/v2/contracts/{id}/floorPlans/{floorPlanId}", "GET, OPTIONS")]
    public class ContractsItemFloorPlansItemGet : IReturn<object>
    {
        /// <summary>
        /// Contract id, bound from the route.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Floor plan id, bound from the route; the reply is typed as object, not a fixed DTO.
        /// </summary>
        public string floorPlanId { get; set; }

        /// <summary>
        /// Specify an optional width for the floor plan
        /// </summary>
        public int? width { get; set; }

        /// <summary>
        /// Specify an optional height for the floor plan
        /// </summary>
        public int? height { get; set; }
    }
}
