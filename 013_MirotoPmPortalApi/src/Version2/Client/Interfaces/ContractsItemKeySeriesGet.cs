namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The key serie resource
    /// </summary>
    [Route("/v2/contracts/{id}/keyseries", "GET, OPTIONS")]
    public class ContractsItemKeySeriesGet : IReturn<ContractsItemKeySerieItem>
    {
        /// <summary>
        /// The resource id
        /// </summary>
        public string id { get; set; }
    }
}
