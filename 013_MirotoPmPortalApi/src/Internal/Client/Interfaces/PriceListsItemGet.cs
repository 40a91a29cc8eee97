/*
 * GET request for a single price list, selected by its id.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/prices/list/", "GET, OPTIONS")]
	public class PriceListsItemGet
	{
		public string id { get; set; }
	}
}
