/*
 * One dated time entry on a row, typed by ErrandsItemGeneralTimeType; valueDate is non-nullable,
 * so when unset it is DateTime.MinValue.
 */
using System;
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemTimeItem
	{
		public DateTime valueDate { get; set; }
		public string id { get; set; }
		public ErrandsItemGeneralTimeType type { get; set; }
	}
}
