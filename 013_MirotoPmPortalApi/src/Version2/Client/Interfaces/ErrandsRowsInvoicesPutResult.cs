using System.Collections.Generic;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ErrandsRowsInvoicesPutResult {
		public List<string> id { get; set; }
	}
}
