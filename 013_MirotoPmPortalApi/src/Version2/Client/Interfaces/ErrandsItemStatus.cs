namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Status of one errand, which unlike the list status also carries read flags.
    /// </summary>
    public class ErrandsItemStatus
    {
        /// <summary>
        /// When the errand was created
        /// </summary>
        public DateTime? created { get; set; }

        /// <summary>
        /// When the errand was closed (if closed)
        /// </summary>
        public DateTime? closed { get; set; }

        /// <summary>
        /// The name from the status diagram of the current status
        /// </summary>
        public string displayName { get; set; }
        /// <summary>
        /// Says whether the latest messages and the status have been read.
        /// </summary>
        public ErrandsItemRead read { get; set; }
    }
}
