/*
 * Deletes one customer: DELETE /v2/customers/{id}, returning CustomersItemDeleteResult.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Route("/v2/customers/{id}", "DELETE, OPTIONS")]
	public class CustomersItemDelete : IReturn<CustomersItemDeleteResult>
	{
		public string id { get; set; }
	}
}
