#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class InputElement {
		public string storage { get; set; }
		public string field { get; set; }
		public ValueViewOptions options { get; set; }
	}
}
