/*
 * Wraps the participant list sent in a row patch request.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemPatchParticipants
	{
		public List<ErrandsItemRowsItemPatchParticipantItem> items { get; set; }
	}
}
