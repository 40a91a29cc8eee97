/*
 * GET request for time registrations, with optional dateFrom and dateTo bounds.
 */
using System;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/errands/timeregistration", "GET, OPTIONS")]
	public class ErrandsTimeRegistrationGet
	{
		public DateTime? dateFrom { get; set; }
		public DateTime? dateTo { get; set; }
	}
}
