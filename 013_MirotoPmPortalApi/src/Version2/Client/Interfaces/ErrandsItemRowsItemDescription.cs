namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The description is a text that should describe the errand.
    /// It can be fetched by providing '$fields=description' to GET /v2/errands
    /// </summary>
    public class ErrandsItemRowsItemDescription
    {
        /// <summary>
        /// The description text 
        /// </summary>
        public string text { get; set; }

        /// <summary>
        /// Specification for the current description. Eg  'extended_description'
        /// </summary>
        public string specification { get; set; }
    }
}
