/*
 * Exported form of an errand's field definitions.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandField
    {
        /// <summary>
        /// Keyed like ErrandFieldProtected.fields, but holding only each non-removed field's
        /// generic part.
        /// </summary>
        public Dictionary<string, ErrandGenericField> fields { get; set; }
    }
}
