#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ErrandsRowsInvoicesSupplierPatch {
		public Patch<string> identityOfficialNumber { get; set; }
		public Patch<string> name { get; set; }
	}
}
