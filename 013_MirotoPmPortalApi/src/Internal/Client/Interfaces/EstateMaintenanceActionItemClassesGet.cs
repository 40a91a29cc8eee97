/*
 * GET request that returns maintenance action classes as a list. It takes estate node class, space
 * node class group and action type ids as query values.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/estate/maintenance/classes", "GET, OPTIONS")]
	public class EstateMaintenanceActionItemClassesGet : IReturn<List<EstateMaintenanceActionItemClass>>
	{
        public string estateNodeClassId { get; set; }
		public string spaceNodeClassGroupId { get; set; }
		public string actionTypeId { get; set; }
    }
}
