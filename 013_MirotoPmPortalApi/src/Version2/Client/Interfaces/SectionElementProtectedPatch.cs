#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class SectionElementProtectedPatch {
		public string createChildId { get; set; }
		public Patch<string> title { get; set; }
	}
}
