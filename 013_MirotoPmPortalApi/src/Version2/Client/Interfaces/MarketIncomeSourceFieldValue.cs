using Miroto.Common.Errors;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketIncomeSourceFieldValue : IValue {
		public MarketGenericValue generic { get; set; }
	}
}
