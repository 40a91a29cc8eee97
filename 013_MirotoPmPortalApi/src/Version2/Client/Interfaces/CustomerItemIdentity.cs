/*
 * Holds a customer's identity as plain properties; dateOfBirth is nullable, so an unknown date
 * stays null.
 */
using System;
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomerItemIdentity
	{
		public string name { get; set; }
		public string lastName { get; set; }
		public string officialNumberIssuer { get; set; }
		public string officialNumber { get; set; }
		/// Date and time
		public DateTime? dateOfBirth { get; set; }
	}
}
