using System;
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	/// <summary>
	/// Queue status of a candidate.
	/// </summary>
	public class MarketApplicantStatus
	{
		/// <summary>
		/// Can register a new candidate.
		/// True if user has rights to register and the candidate is not an existing applicant in system. False otherwise.
		/// </summary>
		public bool? canRegister { get; set; }

		/// <summary>
		/// Is this candidate registered in the MarKeT system (searched using official number and possibly "official number issuer" header value).
		/// True if candidate exists and user has rights to view. False if candidate exists but user doesn't have rights to view.  Null otherwise.
		/// </summary>
		public bool? isRegistered { get; set; }

		/// <summary>
		/// Is the applicant a member of one of the queues specifed in request.
		/// False if no "queue" query parameter is specified. Null if more than one "queue" parameter is specified.
		/// </summary>
		public bool isQueueMember { get; set; }

		/// <summary>
		/// Date This registration must be renewed or the applicant's number 1 position will be lost.
		/// Null if this candidate is not a queue member or not registered,  or if no specific queue is specified in request.
		/// </summary>
		public DateTime? expires { get; set; }

		/// <summary>
		/// Number of months until expiration.
		/// Null if no queue is queried or the queried queue should never expire.
		/// </summary>
		public int? expirationPeriodMonths { get; set; }

		/// <summary>
		/// Details of the co-applicant.
		/// </summary>
		public MarketApplicantStatusCoApplicant coApplicant { get; set; }
		public List<MarketApplicantStatusQueue> queues { get; set; }
	}

	public class MarketApplicantStatusQueue
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string description { get; set; }
		public DateTime? joined { get; set; }
		public bool isMember { get; set; }
		public string value { get; set; }
		public string valueUnitDisplayName { get; set; }
		public bool active { get; set; }
	}
}
