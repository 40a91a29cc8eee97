#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class Element {
		public string id { get; set; }
		public string type { get; set; }
		public SectionElement section { get; set; }
		public GroupElement group { get; set; }
		public HeadingElement heading { get; set; }
		public TextElement text { get; set; }
		public InputElement input { get; set; }
	}
}
