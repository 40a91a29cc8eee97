/*
 * Parameterless GET request that returns maintenance action reasons as a list.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/estate/maintenance/reasons", "GET, OPTIONS")]
	public class EstateMaintenanceReasonsGet: IReturn<List<EstateMaintenanceActionReason>>
	{
	}
}
