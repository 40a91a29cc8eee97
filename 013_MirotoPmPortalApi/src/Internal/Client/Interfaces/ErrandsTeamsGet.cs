/*
 * GET request for teams that carries an errandsTeamId query value and declares no return type.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/teams/", "GET, OPTIONS")]
    public class ErrandsTeamsGet
    {
        public string errandsTeamId { get; set; }
    }
}
