/*
 * PATCH request that updates one time registration by id, with every other field wrapped in
 * Patch<T>. dateTo is Patch<DateTime?>, so it can carry null, while date and time wrap
 * non-nullable value types.
 */
using System;
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/errands/timeregistration", "PATCH, OPTIONS")]
	public class ErrandsTimeRegistrationPatch
	{
		public string id { get; set; }
        public Patch<string> timeTypeId { get; set; }
        public Patch<DateTime> date { get; set; }
        public Patch<DateTime?> dateTo { get; set; }
        public Patch<decimal> time { get; set; }
	}
}
