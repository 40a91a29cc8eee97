#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class SectionElement : ElementContainerBase {
		public string title { get; set; }
	}
}
