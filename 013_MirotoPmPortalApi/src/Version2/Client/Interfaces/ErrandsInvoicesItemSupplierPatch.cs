#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ErrandsInvoicesItemSupplierPatch {
		public Patch<string> officialNumber { get; set; }
	}
}
