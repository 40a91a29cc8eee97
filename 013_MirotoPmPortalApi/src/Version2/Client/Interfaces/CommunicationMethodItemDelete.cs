namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Access to methods of communication
    /// </summary>
    [Route("/v2/communication/methods/{id}", "DELETE, OPTIONS")]
    public class CommunicationMethodItemDelete
    {
        /// <summary>
        /// Required
        /// Identifies the communication method
        /// </summary>
        public string id { get; set; }
    }
}
