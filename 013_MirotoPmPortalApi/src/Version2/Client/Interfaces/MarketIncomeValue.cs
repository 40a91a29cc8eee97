/*
 * Holds the list of income source values of a market income value.
 */
using System.Collections.Generic;
using System.Dynamic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class MarketIncomeValue
	{
		public List<MarketIncomeSourceValue> sources { get; set; }
	}
}
