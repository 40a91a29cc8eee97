/*
 * Customer search: GET /v2/customers filtered by official number and issuer, with nullable offset
 * and limit for paging, returning Customers.
 */
using ServiceStack;
using System;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Route("/v2/customers", "GET, OPTIONS")]
	public class CustomersGet : IReturn<Customers>
	{
		public string officialNumberIssuer { get; set; }

		public string officialNumber { get; set; }

		public System.Nullable<int> offset { get; set; }

		public System.Nullable<int> limit { get; set; }
	}
}
