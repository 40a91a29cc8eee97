/*
 * Row template response: preset participants, the participant settings, and a list of process step
 * actions from settings.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemTemplateItem
	{
		public List<ErrandsParticipant> participants { get; set; }
		public ErrandsSettingsParticipants settingsParticipants { get; set; }
		public List<ErrandsProcessStepAction> settingsActions { get; set; }
	}
}
