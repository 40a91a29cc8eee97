/*
 * Holds one income source value: its id, its source, a review, and sub field values keyed by
 * string.
 */
using System.Collections.Generic;
using System.Dynamic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class MarketIncomeSourceValue
	{
		public string id { get; set; }
		public string source { get; set; }
		public ReviewValue review { get; set; }
		public Dictionary<string, MarketIncomeSourceFieldValue> values { get; set; }
	}
}
