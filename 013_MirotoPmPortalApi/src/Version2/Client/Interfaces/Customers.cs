/*
 * Customer listing reply: a count together with a list of CustomersListItem entries.
 */
using System.Collections.Generic;
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class Customers
	{
		public int count { get; set; }
		public List<CustomersListItem> items { get; set; }
	}
}
