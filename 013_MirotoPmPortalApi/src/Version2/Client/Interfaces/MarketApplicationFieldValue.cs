using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationFieldValue : IValue {
		public ValueStatus status { get; set; }
		public MarketGenericValue generic { get; set; }
	}
}
