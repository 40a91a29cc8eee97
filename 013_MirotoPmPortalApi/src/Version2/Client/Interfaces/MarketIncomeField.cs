/*
 * Describes an income field as a heading plus a list of income source fields, with one shared
 * FieldType.
 */
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketIncomeField : GenericField
	{
		public string heading { get; set; }
		public List<MarketIncomeSourceField> sources { get; set; }

		public static FieldType DataType { get; } = new FieldType("marketIncome", 50, "Inkomst");
    }
}
