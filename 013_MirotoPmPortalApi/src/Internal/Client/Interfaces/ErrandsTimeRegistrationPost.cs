/*
 * POST request that registers time with a time type id, a source type reference name, a
 * non-nullable date with an optional dateTo, and a decimal amount.
 */
using System;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/errands/timeregistration", "POST, OPTIONS")]
	public class ErrandsTimeRegistrationPost
	{
		public string timeTypeId { get; set; }
		public string sourceTypeReferenceName { get; set; }
		public DateTime date { get; set; }
		public DateTime? dateTo { get; set; }

		public decimal time { get; set; }
	}
}
