/*
 * PATCH request on an errand item whose declared reply is ErrandsItemRowsItemPostResult. It
 * combines direct Patch<string> fields for the pet note and contract id with nested groups for
 * keys, a process action, status dates and participant changes. Each group is a reference and may
 * be sent as null.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item", "PATCH, OPTIONS")]
    public class ErrandsItemPatch : IReturn<ErrandsItemRowsItemPostResult>
    {
        public string errandsItemId { get; set; }
        public Patch<string> petNote { get; set; }
        public Patch<string> errandsItemContractId { get; set; }
        public ErrandsPatchKeys keys { get; set; }
        public ErrandsItemPatchProcess process { get; set; }
        public ErrandsItemPatchStatus status { get; set; }
        public ErrandsItemPatchParticipants participants { get; set; }
    }
}
