namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Reply of ErrandsItemBasicFieldsItemGet; the value is always a string whatever the data type
    /// says.
    /// </summary>
    public class ErrandsItemBasicFieldsItem
    {
        /// <summary>
        /// The id of the basic field
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Returns the value of the basic field,
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// The data type of the field
        /// </summary>
        public string type { get; set; }
    }
}
