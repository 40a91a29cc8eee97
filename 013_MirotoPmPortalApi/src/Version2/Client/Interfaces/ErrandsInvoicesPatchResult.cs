using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using ServiceStack;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ErrandsInvoicesPatchResult {
		public List<string> id { get; set; }
	}
}
