using System;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ErrandsInvoicesItemPut {
		public string id { get; set; }
		public string number { get; set; }
		public decimal? amount { get; set; }
		public string status { get; set; }
		public DateTime? paymentDate { get; set; }
		public string invoiceUrl { get; set; }
		public ErrandsInvoicesItemSupplierPut supplier { get; set; }
	}
}
