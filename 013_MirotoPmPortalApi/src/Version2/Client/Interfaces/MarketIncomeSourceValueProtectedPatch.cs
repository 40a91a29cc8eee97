/*
 * Patch for an income source value. MarketIncomeValuePatchSource.Export builds it, copying source
 * and remove and leaving temporary unset.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketIncomeSourceValueProtectedPatch : GenericValueProtectedPatch, IValuePatchTemporary, IValuePatchRemove {
		public MarketIncomeSourceValueProtectedPatch(string path) : base(path) {
		}

		public Patch<bool> temporary { get; set; }
		public Patch<bool> remove { get; set; }
		public Patch<string> source { get; set; }
	}
}
