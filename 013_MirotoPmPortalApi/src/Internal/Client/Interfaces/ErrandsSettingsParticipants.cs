/*
 * Participant settings, holding the role entries under roleTypes.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsParticipants
    {
        public List<ErrandsSettingsParticipantRole> roleTypes { get; set; }
    }
}
