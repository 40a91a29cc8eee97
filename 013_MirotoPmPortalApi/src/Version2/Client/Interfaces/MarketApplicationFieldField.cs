using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationFieldField {
		public MarketGenericField generic { get; set; }
	}
}
