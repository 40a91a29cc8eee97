#define CLIENT
using System;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationFieldFieldProtected : IField, IFieldFind, IFieldRemoved, IFieldTemporary, IFieldDisplayName {
		string IField.dataType => "marketApplicationField";

		public MarketApplicationFieldFieldProtected() {
			this.generic = new MarketGenericFieldProtected();
		}

		public IField Find(string segment) {
			if (segment == "g") {
				if (generic == null) generic = new MarketGenericFieldProtected();
				return generic;
			}
			return null;
		}

		internal MarketApplicationFieldField Export() {
			return new MarketApplicationFieldField {
				generic = generic.Export()
			};
		}

		public DateTime? temporary { get; set; }
		public DateTime? removed { get; set; }
		public string displayName { get; set; }
		public MarketGenericFieldProtected generic { get; set; }
	}
}
