namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// List variant of the message summary; countUnread is given per list entry.
    /// </summary>
    public class ErrandsListItemMessage
    {
        /// <summary>
        /// Indicates if it is allowed to create a message for this errand
        /// </summary>
        public bool canCreate { get; set; }

        /// <summary>
        /// Only applicable for errands list, not errand item, because read-state varies between items.
        /// Indicates the amount of unread messages connected with this errand.
        /// </summary>
        public int countUnread { get; set; }
    }
}
