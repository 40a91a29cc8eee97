namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Access to methods of communication
    /// </summary>
    [Route("/v2/communication/methods/{id}", "PATCH, OPTIONS")]
    public class CommunicationMethodItemPatch : IReturn<CommunicationMethodValueResult>
    {
        /// <summary>
        /// Required
        /// Identifies the communication method
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Required
        /// The communication method value, for example the phonber number to call or the email address
        /// </summary>
        public Patch<string> value { get; set; }

        /// <summary>
        /// Required
        /// Indicates if the communication method is validated
        /// </summary>
        public Patch<bool> validated { get; set; }
    }
}
