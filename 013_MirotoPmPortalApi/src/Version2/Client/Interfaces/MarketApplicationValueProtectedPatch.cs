#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationValueProtectedPatch : IValuePatch, IValuePatchPath {
		public MarketApplicationValueProtectedPatch(string path) {
			this.path = path;
		}

		public string path { get; set; }
	}
}
