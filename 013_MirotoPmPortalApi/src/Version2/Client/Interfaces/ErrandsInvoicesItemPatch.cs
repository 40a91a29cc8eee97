using System;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ErrandsInvoicesItemPatch {
		public string id { get; set; }
		public Patch<string> number { get; set; }
		public Patch<decimal> amount { get; set; }
		public Patch<string> status { get; set; }
		public Patch<DateTime?> paymentDate { get; set; }
		public Patch<string> invoiceUrl { get; set; }
		public ErrandsInvoicesItemSupplierPatch supplier { get; set; }
	}
}
