/*
 * Carries customer identity fields for a post request and adds a middleName wrapped in Patch.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomerItemPostIdentity
	{
		public string name { get; set; }
		public string lastName { get; set; }
		/// <summary>
		/// A null middleName is different from a Patch whose value is null, and a plain string
		/// converts to a Patch implicitly.
		/// </summary>
		public Patch<string> middleName { get; set; }
		public string officialNumberIssuer { get; set; }
		public string officialNumber { get; set; }
		/// Date and time
		public DateTime? dateOfBirth { get; set; }
	}
}
