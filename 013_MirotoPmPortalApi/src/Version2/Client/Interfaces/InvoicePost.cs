using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using ServiceStack;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	[Api("Ta emot faktura till en serviceorder från externt system")]
	[Route("/v2/errands/invoices", "PATCH, OPTIONS")]
	public class ErrandsItemInvoicesPatch : IReturn<ErrandsRowsInvoicesPutResult> {
		public List<ErrandsInvoicesItemPatch> invoices { get; set; }
	}

	[Api("Ta emot faktura till en serviceorder från externt system")]
	[Route("/v2/errands/{id}/invoices", "PUT, OPTIONS")]
	public class ErrandsItemInvoicesPut : IReturn<ErrandsInvoicesPutResult> {
		public string id { get; set; }
		public List<ErrandsInvoicesItemPut> invoices { get; set; }
	}
}
