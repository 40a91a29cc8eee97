/*
 * GET request with no parameters that returns maintenance priorities as a list.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/estate/maintenance/priorities", "GET, OPTIONS")]
    public class EstateMaintenancePrioritiesGet : IReturn<List<EstateMaintenancePriority>>
    {
    }
}
