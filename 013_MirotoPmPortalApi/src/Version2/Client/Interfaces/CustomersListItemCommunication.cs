/*
 * Wraps the list of communication methods of a listed customer.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomersListItemCommunication
	{
		public List<CustomersListItemCommunicationMethod> methods { get; set; }
	}
}
