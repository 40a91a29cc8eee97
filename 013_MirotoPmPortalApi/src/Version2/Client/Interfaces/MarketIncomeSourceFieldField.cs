#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

using System.Collections.Generic;
using System.Linq;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketIncomeSourceFieldField {
		public static FieldType DataType { get; } = new FieldType("marketIncomeSourceField", 99, "Inkomstkälla fält");

		public static IEnumerable<FieldType> Types { get; } =
			new FieldType[] {
				TextField.DataType,
				DateField.DataType,
				FileField.DataType,
				MarketIncomeMonthlyField.DataType,
				ContactDetailsField.DataType
			}
			.OrderBy(i => i.order)
			.ThenBy(i => i.displayName)
			.AsEnumerable();

		public string id { get; set; }
		public MarketGenericField generic { get; set; }
	}
}
