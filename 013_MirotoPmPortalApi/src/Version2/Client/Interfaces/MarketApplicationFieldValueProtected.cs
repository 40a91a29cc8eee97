using Miroto.Common.Errors;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationFieldValueProtected : IValue , IValueDataType, IValueFind {
		public MarketApplicationFieldValueProtected() {
			this.generic = new MarketGenericValueProtected();
		}

		public IValue Find(string segment) {
			if (segment == "g") return generic;
			return null;
		}

		public ValueProtectedStatus status { get; set; }
		public MarketGenericValueProtected generic { get; set; }

		string IValueDataType.GetDataType(IField field) {
			return "marketApplicationField";
		}
	}
}
