/*
 * ServiceStack request for POST or OPTIONS that returns ErrandForTeamParticipantPostResult and
 * carries an errand id and a row id.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/team/participant/", "POST, OPTIONS")]
    public class ErrandForTeamParticipantPost : IReturn<ErrandForTeamParticipantPostResult>
    {
        public string errandsItemId { get; set; }
        public string errandsItemRowsItemId { get; set; }
    }
}
