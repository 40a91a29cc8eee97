/*
 * Holds a count and a list of messages for an errand.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ErrandsItemMessages
	{
		public int count { get; set; }
		public List<ErrandsItemMessagesItem> items { get; set; }
	}
}
