/*
 * Plain list response for communication methods, with no logic.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The collection of communication methods
    /// </summary>
    public class CommunicationMethodsResult
    {
        /// <summary>
        /// Set separately from items; nothing in this class keeps it equal to items.Count.
        /// </summary>
        public int count { get; set; }

        public List<CommunicationMethodsListItemResult> items { get; set; }
    }
}
