/*
 * GET request for the participant settings of several errand item classes at once, passed as an id
 * array; typed clients read ErrandsSettingsParticipantsClasses.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/settings/participants/classes", "GET, OPTIONS")]
    public class ErrandsSettingsParticipantsForErrandsGet : IReturn<ErrandsSettingsParticipantsClasses>
    {
        public string[] errandsItemClassIds { get; set; }

    }
}
