#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ErrandsGeneralItemBasicFieldItem {
		public string id { get; set; }
		public string value { get; set; }
	}
}
