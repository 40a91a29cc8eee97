namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Basic field of a general errand, shaped like ErrandsItemBasicFieldsItem.
    /// </summary>
    public class ErrandsGeneralItemBasicField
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
