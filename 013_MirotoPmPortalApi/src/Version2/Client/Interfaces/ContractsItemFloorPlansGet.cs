namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The floor plan resource
    /// </summary>
    [Route("/v2/contracts/{id}/floorPlans/", "GET, OPTIONS")]
    public class ContractsItemFloorPlansGet : IReturn<ContractsItemFloorPlans>
    {
        /// <summary>
        /// The resource id
        /// </summary>
        public string id { get; set; }
    }
}
