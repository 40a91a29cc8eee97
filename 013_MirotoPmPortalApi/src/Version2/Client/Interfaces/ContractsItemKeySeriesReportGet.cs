/*
 * ServiceStack request whose IReturn<byte[]> declares the key-serie report as a raw byte response
 * rather than a JSON object.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The key serie resource
    /// </summary>
    [Route("/v2/contracts/{id}/keyseries/{keySerieId}/report", "GET, OPTIONS")]
    public class ContractsItemKeySeriesReportGet : IReturn<byte[]>
    {
        /// <summary>
        /// Fills the {id} route segment.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Fills the {keySerieId} route segment.
        /// </summary>
        public string keySerieId { get; set; }
    }
}
