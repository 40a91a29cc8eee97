namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// A single communication method item
    /// </summary>
    public class CommunicationMethodsListItemResult
    {
        /// <summary>
        /// The id, can be used as an identifier when modifing the item
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The type of the communication method
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// The type of the communication method, eg. 'E-mail' or 'Work phonenumber'
        /// </summary>
        public string displayName { get; set; }

        /// <summary>
        /// The value of the communication method, for example a email address or phone number
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// Indentifies if the method is validated and can be used to login and/or send crypted information to the customer
        /// </summary>
        public bool validated { get; set; }

        /// <summary>
        /// The identifier of the customer that owns the method
        /// </summary>
        public string customerId { get; set; }
    }
}
