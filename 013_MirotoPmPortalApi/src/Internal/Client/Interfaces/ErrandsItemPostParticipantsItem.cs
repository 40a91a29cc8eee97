/*
 * One participant entry pairing an actorId with a role type, which has both an id field and a
 * reference name field.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemPostParticipantsItem
    {
        public string errandsParticipantRoleTypeId { get; set; }
        public string errandsParticipantRoleTypeReferenceName { get; set; }
        public string actorId { get; set; }
    }
}
