/*
 * Deletes one media item, addressed by row id and media id, and returns bool; the request carries
 * no errand id.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	/// <summary>
	/// Delete mediaitem
	/// </summary>
	[Route("/internal/errands/row/media", "DELETE, OPTIONS")]
	public class ErrandsRowMediaDelete : IReturn<bool>
	{
		public string errandsItemRowsItemId { get; set; }
		public string errandsItemRowsItemMediaId { get; set; }
	}
}
