/*
 * POST request that adds actorId to an errand row under a participant role id. It declares no
 * return type, and temporary defaults to false.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/row/participant", "POST, OPTIONS")]
	public class ErrandsItemRowsItemParticipantPost
	{
		public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
		public string actorId { get; set; }
		public string errandsParticipantRoleId { get; set; }
		public bool temporary { get; set; }
	}
}
