/*
 * DELETE request that removes the participant named by errandsParticipantId from one row of an
 * errand. temporary is a plain bool, so it is false when not sent.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    /// <summary>
    /// Delete a participant
    /// </summary>
    [Route("/internal/errands/row/participant", "DELETE, OPTIONS")]
	public class ErrandsItemRowsItemParticipantDelete
	{
		public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
		public string errandsParticipantId { get; set; }
		public bool temporary { get; set; }
    }
}
