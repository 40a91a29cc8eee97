#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class TextElement {
		public string content { get; set; }
	}
	public class TextElementProtectedPatch {
		public Patch<string> content { get; set; }
	}
}
