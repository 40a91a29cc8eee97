using System.Collections.Generic;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationValue {
		public Dictionary<string, MarketApplicationFieldValue> values { get; set; }
	}
}
