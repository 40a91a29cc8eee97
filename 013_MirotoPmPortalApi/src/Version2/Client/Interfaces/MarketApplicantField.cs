/*
 * Wraps the list of applicant profile fields returned by MarketApplicantProfileOptionsGet.
 */
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;



namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class MarketApplicantField
	{
		public List<MarketApplicantFieldField> fields { get; set; }
	}
}
