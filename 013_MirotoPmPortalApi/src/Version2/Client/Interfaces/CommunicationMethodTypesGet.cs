namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Access to types of communication
    /// </summary>
    [Route("/v2/communication/methodtypes", "GET, OPTIONS")]
    public class CommunicationMethodTypesGet : IReturn<CommunicationMethodType>
    {
        /// <summary>
        /// Optional
        /// If set filter the methods by customer type.
        /// </summary>
        public string customertype { get; set; }
    }
}
