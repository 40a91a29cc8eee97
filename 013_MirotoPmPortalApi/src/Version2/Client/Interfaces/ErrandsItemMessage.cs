namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Message summary on a single errand.
    /// </summary>
    public class ErrandsItemMessage
    {
        /// <summary>
        /// Indicates if it is allowed to create a message for this errand
        /// </summary>
        public bool canCreate { get; set; }

        /// <summary>
        /// Indicates the amount of unread messages connected with this errand:
        /// </summary>
        public int countUnread { get; set; }
    }
}
