/*
 * Patch for one value, found by its path, with an optional confirm flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationFieldValueProtectedPatch : IValuePatch, IValuePatchPath {
		public MarketApplicationFieldValueProtectedPatch(string path) {
			this.path = path;
		}
		public string path { get; set; }
		public Patch<bool> confirm { get; set; }
	}
}
