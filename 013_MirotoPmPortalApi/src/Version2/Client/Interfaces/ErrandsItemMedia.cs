/*
 * Declares two GET requests for an errand's media: a paged list typed to ErrandsItemMedia, and one
 * item addressed by errand id and media id.
 */
using ServiceStack;
using Miroto.Pm.PortalApi;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Route("/v2/errands/{id}/media", "GET, OPTIONS")]
	public class ErrandsItemMediaGet : IReturn<ErrandsItemMedia>, IReturn
	{
		public string id { get; set; }
		public int offset { get; set; }
		public int limit { get; set; }
		public bool orderReverse { get; set; }
	}

	/// <summary>
	/// This request implements no IReturn, so a caller has to name the response type when it sends
	/// it.
	/// </summary>
	[Route("/v2/errands/{errandId}/media/{mediaId}", "GET, OPTIONS")]
	public class ErrandsItemMediaItemGet
    {
		public string errandId { get; set; }
		public string mediaId { get; set; }
	}
}
