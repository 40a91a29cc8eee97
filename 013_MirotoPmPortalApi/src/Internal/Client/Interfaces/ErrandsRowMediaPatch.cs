/*
 * Updates the text of one media item on a row, addressed by row id and media id, and returns bool.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	/// <summary>
	/// Update media node
	/// </summary>
	[Route("/internal/errands/row/media", "PATCH, OPTIONS")]
	public class ErrandsRowMediaPatch : IReturn<bool>
	{
		public string errandsItemRowsItemId { get; set; }
		public string errandsItemRowsItemMediaId { get; set; }
		public string text { get; set; }
	}
}
