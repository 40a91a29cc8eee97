namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Access to methods of communication
    /// </summary>
    [Route("/v2/communication/methods/{id}", "PUT, OPTIONS")]
    public class CommunicationMethodItemPut : IReturn<CommunicationMethodValueResult>
    {
        /// <summary>
        /// Identifies the communication method
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The identifier of the customer that owns the method
        /// </summary>
        public string customerId { get; set; }

        /// <summary>
        /// The type of the communication method
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// The communication method value, for example the phone number to call or the email address
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// Indicates if the communication method is validated
        /// </summary>
        public bool validated { get; set; }
    }
}
