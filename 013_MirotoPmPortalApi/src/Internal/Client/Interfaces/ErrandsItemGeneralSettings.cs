/*
 * Response shape for general settings, holding a list of classification types and a list of
 * participant suggestions.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemGeneralSettings
    {
        public List<ErrandsClassificationType> classifications { get; set; }
        public List<ErrandsSettingsParticipantsSuggestion> participants { get; set; }
    }
}
