#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class HeadingElement {
		public string title { get; set; }
	}
	public class HeadingElementProtectedPatch {
		public Patch<string> title { get; set; }
	}
}
