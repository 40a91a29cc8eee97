#define CLIENT


#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketIncomeValuePatchSource {
		public Patch<bool> remove { get; set; }
		public Patch<string> source { get; set; }

		public MarketIncomeSourceValueProtectedPatch Export(string path) {
			return new MarketIncomeSourceValueProtectedPatch(path) {
				source = this.source,
				remove = this.remove
			};
		}
	}

	public class MarketIncomeValuePatchSourceValue {
		public MarketGenericValue generic { get; set; }
	}
}
