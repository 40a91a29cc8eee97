/*
 * One participant in a row create request, with the role type given both as id and as reference
 * name, plus the actor id.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemPostParticipantItem
	{
		public string errandsParticipantRoleTypeId { get; set; }
		public string errandsParticipantRoleTypeReferenceName { get; set; }
		public string actorId { get; set; }
	}
}
