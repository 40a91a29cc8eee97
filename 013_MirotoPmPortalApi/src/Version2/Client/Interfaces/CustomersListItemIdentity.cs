/*
 * Holds a listed customer's identity; it has the same members as CustomerItemIdentity but is a
 * separate type.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomersListItemIdentity
	{
		public string name { get; set; }
		public string lastName { get; set; }
		public string officialNumberIssuer { get; set; }
		public string officialNumber { get; set; }
		/// Date and time
		public DateTime? dateOfBirth { get; set; }
	}
}
