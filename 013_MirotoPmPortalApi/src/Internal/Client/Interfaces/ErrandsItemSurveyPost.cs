/*
 * POST request that sends a survey's ErrandsItem; the book flag binds false when omitted, and
 * typed clients read ErrandsItemPostResult.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/survey", "POST, OPTIONS")]
    public class ErrandsItemSurveyPost : IReturn<ErrandsItemPostResult>
    {
        public ErrandsItem item { get; set; }
        public bool book { get; set; }
    }
}
