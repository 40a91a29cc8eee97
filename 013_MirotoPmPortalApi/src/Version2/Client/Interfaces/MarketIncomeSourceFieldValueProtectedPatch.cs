/*
 * Patch that carries only the path of its target value and no other fields.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketIncomeSourceFieldValueProtectedPatch : IValuePatch, IValuePatchPath {
		public MarketIncomeSourceFieldValueProtectedPatch(string path) {
			this.path = path;
		}

		public string path { get; set; }
	}
}
