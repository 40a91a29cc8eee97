using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    /// <summary>
    /// Get people that can be added as participant from an errand
    /// </summary>
    [Route("/internal/errands/row/participant/people", "GET, OPTIONS")]
    public class ErrandsItemRowsItemParticipantPeopleGet
    {
        /// <summary>
        /// Both ids are optional query values used to narrow the list of people that can be added.
        /// </summary>
        public string errandsItemRowsItemId { get; set; }
        public string errandsActorId { get; set; }
    }
}
