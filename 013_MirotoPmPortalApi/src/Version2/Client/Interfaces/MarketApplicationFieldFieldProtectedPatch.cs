#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationFieldFieldProtectedPatch : IFieldPatch, IFieldPatchPath, IFieldPatchDataType, IFieldPatchRemove, IFieldPatchTemporary, IFieldPatchId {
		Patch<string> IFieldPatchDataType.dataType => "marketApplicationField";

		public MarketApplicationFieldFieldProtectedPatch(string path) {
			this.path = path;
		}

		public string path { get; set; }
		public Patch<string> id { get; set; }
		public Patch<string> dataType { get; set; }
		public Patch<bool> temporary { get; set; }
		public Patch<bool> remove { get; set; }
		public Patch<string> displayName { get; set; }
	}
}
