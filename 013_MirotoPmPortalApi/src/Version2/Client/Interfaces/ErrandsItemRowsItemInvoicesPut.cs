using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using ServiceStack;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ErrandsItemRowsItemInvoicesPut {
		public string id { get; set; }
		public string number { get; set; }
		public decimal amount { get; set; }
		public short status { get; set; }
		public DateTime? paymentDate { get; set; }
		public string InvoiceUrl { get; set; }
		public ErrandsRowsItemInvoicesSupplierPut supplier { get; set; }
	}
}
