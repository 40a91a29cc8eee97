/*
 * Wraps the participant list sent when creating an errand row.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemPostParticipants
	{
		public List<ErrandsItemRowsItemPostParticipantItem> items { get; set; }
	}
}
