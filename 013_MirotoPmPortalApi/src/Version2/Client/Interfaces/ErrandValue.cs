/*
 * Public form of an errand's values keyed by segment, filled by ErrandValueProtected.Export;
 * entries may be null.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandValue
    {
        public Dictionary<string, ErrandGenericValue> values { get; set; }
    }
}
