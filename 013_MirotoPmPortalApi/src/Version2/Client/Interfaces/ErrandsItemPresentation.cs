/*
 * Property-only presentation details for an errand: three strings with no defaults or checks, so
 * each may be null.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandsItemPresentation
    {
        public string presentationType { get; set; }

        public string actionDisplayName { get; set; }

        public string icon { get; set; }
    }
}
