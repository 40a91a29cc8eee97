/*
 * Customers on an errand: each entry wraps an actor, and the connection holds the list, the
 * contract and primary ids for both the entry and the customer.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Miroto.Common.Errors;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemCustomer
	{
		public string id { get; set; }
		public ErrandsActor actor { get; set; }
	}

	public class  ErrandsItemCustomerConnection
	{
		public string primaryErrandsItemCustomerId { get; set; }
		public string primaryCustomerId { get; set; }
		public List<ErrandsItemCustomer> customers { get; set; }
		public ErrandsItemContract contract { get; set; }
	}
}
