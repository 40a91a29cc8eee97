/*
 * Fetches one customer: GET /v2/customers/{id} returns CustomerItem.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Route("/v2/customers/{id}", "GET, OPTIONS")]
	public class CustomerItemGet : IReturn<CustomerItem>
	{
		public string id { get; set; }
	}
}
