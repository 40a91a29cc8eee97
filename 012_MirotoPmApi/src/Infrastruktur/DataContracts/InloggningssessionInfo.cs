/*
 * Plain in-process session summary with no data contract attributes; Rättigheter is a HashSet, so
 * lookups are set membership tests and duplicate entries collapse to one.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	public class InloggningssessionInfo
	{
		public bool Inloggad { get; set; }
		public HashSet<string> Rättigheter { get; set; }
		public string Guid { get; set; }
		public string FederationGuid { get; set; }

		public long LoginLogId { get; set; }

		public string AktörGuid { get; set; }
		public long LoginId { get; set; }
		public long? AktörId { get; set; }
	}
}
