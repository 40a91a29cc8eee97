/*
 * A participant role paired with a list of suggested participants for it.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsParticipantRole
    {
        public ErrandsParticipantRole role { get; set; }
        public List<ErrandsSettingsParticipantsSuggestion> participants { get; set; }
    }
}
