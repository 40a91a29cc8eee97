/*
 * Result carrying only an id; ErrandsItemPut declares it as its return type.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandsItemResult
    {
        public string id { get; set; }
    }
}
