/*
 * Container with an optional Antal count and a list of KunderListItem rows in Kund.
 */
using System.Collections.Generic;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Kund.DataContracts
{
	public class KunderList
	{
		public int? Antal { get; set; }

		public List<KunderListItem> Kund { get; set; }
	}

}
