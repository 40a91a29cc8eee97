/*
 * Parameterless GET request for price lists that declares no return type.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/prices/lists/", "GET, OPTIONS")]
	public class PriceListsGet
	{

	}
}
