namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Entry in CommunicationMethodTypeItem.customerTypes; type is the value to branch on, while
    /// displayName is only for showing.
    /// </summary>
    public class CustomerType
    {
        /// <summary>
        /// The id of the customer type
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The internal identifier of the type. Can be used
        ///  to recognize and expose type specific functionality
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// The type of customer, eg natural person or juristic entity
        /// </summary>
        public string displayName { get; set; }
    }
}
