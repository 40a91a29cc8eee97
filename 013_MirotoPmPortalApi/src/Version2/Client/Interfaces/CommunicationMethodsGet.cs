namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Access to methods of communication
    /// </summary>
    [Route("/v2/communication/methods", "GET, OPTIONS")]
    public class CommunicationMethodsGet : IReturn<CommunicationMethodsResult>
    {
        /// <summary>
        /// Get the communication methods for a customer.
        /// May also be used to verify that a customer id is valid.
        /// </summary>
        public string customerId { get; set; }

        /// <summary>
        /// Get communication methods for a specific value.
        /// Useful to verify that a email address is in use,
        /// and get the available methods of contacting the user (if email address is available, or not blocked in the admin system)
        /// </summary>
        public string value { get; set; }
    }

    /// <summary>
    /// Represent a communication method
    /// </summary>
    public class CommunicationMethodValueResult
    {
        /// <summary>
        /// The id of the new communication method
        /// </summary>
        public string id { get; set; }
    }
}
