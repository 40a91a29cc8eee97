/*
 * One participant change inside an errand item patch. Every field, including the deleted and
 * active flags, is wrapped in Patch<T> from the Version2 interfaces.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemPatchParticipantsItem
    {
        public Patch<string> errandsParticipantRoleTypeId { get; set; }
        public Patch<string> actorId { get; set; }
        public Patch<string> errandActorId { get; set; }
        public Patch<bool> deleted { get; set; }
        public Patch<bool> active { get; set; }
    }
}
