#define CLIENT
using System.Collections.Generic;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationValueProtected : IValue, IValueDataType, IValueFind {
		public const string StorageType = "marketApplication";

		public MarketApplicationValueProtected() {
			this.values = new Dictionary<string, MarketApplicationFieldValueProtected>();
		}

		public IValue Find(string segment) {
			if (!this.values.TryGetValue(segment, out var value)) {
				value = new  MarketApplicationFieldValueProtected { generic = new MarketGenericValueProtected() };
				this.values.Add(segment, value);
			}
			return value;
		}

		string IValueDataType.GetDataType(IField field) => StorageType;

		public Dictionary<string, MarketApplicationFieldValueProtected> values { get; set; }
	}
}
