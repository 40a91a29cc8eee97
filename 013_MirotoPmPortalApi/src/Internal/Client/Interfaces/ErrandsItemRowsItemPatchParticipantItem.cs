/*
 * One participant in a row patch: role type id and actor id.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemPatchParticipantItem
	{
		public string errandsParticipantRoleTypeId { get; set; }
		public string actorId { get; set; }
	}
}
