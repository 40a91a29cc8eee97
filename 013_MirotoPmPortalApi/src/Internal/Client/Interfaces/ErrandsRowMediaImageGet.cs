using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	/// <summary>
	/// API call to get a picture (Image) or other by errands name, rowitem, rowitemmedia
	/// </summary>
	[Route("/internal/errands/{errandsItemId}/row/{errandsItemRowsItemId}/media/{errandsItemRowsItemMediaId}/image/", "GET, OPTIONS")]
	[Route("/internal/errands/{errandsItemId}/row/{errandsItemRowsItemId}/media/{errandsItemRowsItemMediaId}/image/{size}", "GET, OPTIONS")]
	public class ErrandsRowMediaImageGet
	{
		/// <summary>
		/// Two routes share one request type; size stays null unless the longer path is used.
		/// </summary>
		public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
		public string errandsItemRowsItemMediaId { get; set; }
		/// <summary>
		/// Null when the route without a size segment is used.
		/// </summary>
		public int? size { get; set; }
	}
}
