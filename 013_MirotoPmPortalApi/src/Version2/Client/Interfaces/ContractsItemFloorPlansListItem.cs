namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Representation of a floor plan item
    /// </summary>
    public class ContractsItemFloorPlansListItem
    {
        /// <summary>
        /// The id of the floor plan item
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The media type of the floor plan
        /// </summary>
        public string mediaType { get; set; }

        /// <summary>
        /// The identity of the specific floor plan item
        /// </summary>
        public string floorPlanId { get; set; }

        /// <summary>
        /// The name of the floor
        /// </summary>
        public string displayName { get; set; }
    }
}
