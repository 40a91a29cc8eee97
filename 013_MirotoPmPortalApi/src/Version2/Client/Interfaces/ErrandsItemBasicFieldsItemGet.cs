/*
 * ServiceStack request for one basic field of one errand, answered with
 * ErrandsItemBasicFieldsItem.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Errands
    /// </summary>
    [Route("/v2/errands/{id}/basicFields/{fieldId}", "GET, OPTIONS")]
    public class ErrandsItemBasicFieldsItemGet : IReturn<ErrandsItemBasicFieldsItem>
    {
        /// <summary>
        /// Fills the {id} route segment, naming the errand.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Fills the {fieldId} route segment.
        /// </summary>
        public string fieldId { get; set; }
    }
}
