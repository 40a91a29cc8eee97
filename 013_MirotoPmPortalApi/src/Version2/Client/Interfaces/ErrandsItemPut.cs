namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The id from the route is also the errand to create or replace.
    /// </summary>
    [Route("/v2/errands/{id}", "PUT, OPTIONS")]
    public class ErrandsItemPut : IReturn<ErrandsItemResult>
    {
        /// <summary>
        /// Bound from the route.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The type of the errand, if omitted defaults to the value that was available at creation
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// The custome fields
        /// </summary>
        public Dictionary<string, ErrandGenericValuePatch> fields { get; set; }

        /// <summary>
        /// The basic fields
        /// </summary>
        public List<ErrandsItemPutBasicFieldItem> basicFields { get; set; }
    }
}
