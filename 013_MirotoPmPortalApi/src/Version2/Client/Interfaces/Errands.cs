namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Paged list reply; count is the total for the filter, so it can exceed items.Count.
    /// </summary>
    public class Errands
    {
        /// <summary>
        /// Total number of available errands for the specified arguments.
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// Holds only the page picked by offset and limit.
        /// </summary>
        public List<ErrandsListItem> items { get; set; }
    }
}
