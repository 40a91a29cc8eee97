namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// One method type, with the customer types allowed to use it; CommunicationMethodTypesGet can
    /// filter on those.
    /// </summary>
    public class CommunicationMethodTypeItem
    {
        /// <summary>
        /// The id
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The type of communication method
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// The display name of the method
        /// </summary>
        public string displayName { get; set; }

        /// <summary>
        /// The customer types that can use the method
        /// </summary>
        public List<CustomerType> customerTypes { get; set; }
    }
}
