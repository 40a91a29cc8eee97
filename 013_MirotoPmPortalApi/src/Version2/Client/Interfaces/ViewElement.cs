using System.Collections.Generic;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ViewElement {
		public List<Element> elements { get; set; }
	}

	public class ViewElementProtectedPatch {
		public string createChildId { get; set; }
	}
}
