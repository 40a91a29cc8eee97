/*
 * Two requests share the route /v2/errands/rows/{id}/Invoices. PATCH sends a list of per-invoice
 * patches with Patch-wrapped members, PUT sends full invoice objects, and both are typed to return
 * ErrandsRowsInvoicesPutResult.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Api("Ta emot faktura till en serviceorder från externt system")]
	[Route("/v2/errands/rows/{id}/Invoices", "PATCH, OPTIONS")]
	public class ErrandsRowsItemPatch : IReturn<ErrandsRowsInvoicesPutResult>
	{
		public string id { get; set; }

		public List<ErrandsRowsItemInvoicesPatch> invoices { get; set; }
	}

	[Api("Ta emot faktura till en serviceorder från externt system")]
	[Route("/v2/errands/rows/{id}/Invoices", "PUT, OPTIONS")]
	public class ErrandsRowsItemPut : IReturn<ErrandsRowsInvoicesPutResult>
	{
		public string id { get; set; }
		public List<ErrandsItemRowsItemInvoicesPut> invoices { get; set; }
	}
}
