namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Representation of a floor plan
    /// </summary>
    public class ContractsItemFloorPlans
    {
        /// <summary>
        /// The number of floor plan items
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// The floor plan items
        /// </summary>
        public List<ContractsItemFloorPlansListItem> items { get; set; }
    }
}
