namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Address object containing the properties that are possible to define on addresses in Miroto
    /// </summary>
    public class ErrandsItemRowsItemAddress
    {
        /// <summary>
        /// The addresss of the object, for example "Storgatan 1B"
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// Postcode of the object
        /// </summary>
        public string postcode { get; set; }

        /// <summary>
        /// The city of the object
        /// </summary>
        public string city { get; set; }
    }
}
