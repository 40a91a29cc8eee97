/*
 * Wraps the list of maintenance action items in one response.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EstateMaintenanceActions
	{
		public List<EstateMaintenanceActionItem> items { get; set; }
	}
}
