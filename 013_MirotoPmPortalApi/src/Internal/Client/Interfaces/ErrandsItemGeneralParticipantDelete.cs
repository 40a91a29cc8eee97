/*
 * DELETE request removing a participant from an errand item, identified by errandsActorId,
 * errandsItemId and actorId; typed clients read a bool reply.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/general/participant", "DELETE, OPTIONS")]
    public class ErrandsItemGeneralParticipantDelete : IReturn<bool>
    {
        public string errandsActorId { get; set; }
        public string errandsItemId { get; set; }
        public string actorId { get; set; }
    }
}
