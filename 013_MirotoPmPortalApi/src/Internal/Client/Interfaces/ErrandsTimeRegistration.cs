/*
 * Time registration response: a list of entries, each giving the actor and the time type as id
 * plus display name. Each entry also has a creation time, a decimal time amount, a date with an
 * optional dateTo, and a source.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsTimeRegistrationItem
	{
		public string id { get; set; }
		public string actorId { get; set; }
		public string actorDisplayName { get; set; }
		public string timeTypeId { get; set; }
		public string timeTypeDisplayName { get; set; }

		public DateTime created { get; set; }
		public decimal time { get; set; }
		public DateTime date { get; set; }
		public DateTime? dateTo { get; set; }
		public ErrandsTimeRegistrationItemSource source { get; set; }
	}

	public class ErrandsTimeRegistration
	{
		public List<ErrandsTimeRegistrationItem> items { get; set; }
	}
}
