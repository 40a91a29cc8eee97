/*
 * PATCH request that updates one general field item of an errand. The new text is wrapped in
 * Patch<string> from the Version2 interfaces, and typed clients expect a bool back.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/general/fieldItem/", "PATCH, OPTIONS")]
    public class ErrandsItemGeneralFieldsItemPatch : IReturn<bool>
    {
        public string errandsItemId { get; set; }
        public string id { get; set; }
        public Patch<string> text { get; set; }
    }
}
