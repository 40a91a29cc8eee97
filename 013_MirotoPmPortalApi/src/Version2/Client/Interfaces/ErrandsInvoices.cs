using ServiceStack;
using System;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	/// <summary>
	/// Partial update for one invoice: the plain id selects the invoice, and each Patch member
	/// carries its own change.
	/// </summary>
	public class ErrandsRowsItemInvoicesPatch
	{
		public string id { get; set; }
		public Patch<string> number { get; set; }
		/// <summary>
		/// Patch&lt;decimal&gt; so that a zero amount can be told apart from an amount left
		/// untouched.
		/// </summary>
		public Patch<decimal> amount { get; set; }
		public Patch<short> status { get; set; }
		/// <summary>
		/// The inner Nullable lets a patch clear the payment date, which is not the same as leaving
		/// it unchanged.
		/// </summary>
		public Patch<Nullable<DateTime>> paymentDate { get; set; }

		/// <summary>Overrides where the reader will find the PDF-file associated with this invoice (deprecated - see file).</summary>
		public Patch<string> InvoiceUrl { get; set; }

		/// <summary>
		/// Supplier is nested as its own patch object, so its fields are patched one by one, not
		/// replaced as a whole.
		/// </summary>
		public ErrandsRowsInvoicesSupplierPatch supplier { get; set; }

	}
	/// <summary>
	/// Supplier as sent in a full replace, with plain strings and no Patch wrappers.
	/// </summary>
	public class ErrandsRowsItemInvoicesSupplierPut
	{
		/// <summary>Supplier organizational number</summary>
		public string identityOfficialNumber { get; set; }
		public string name { get; set; }
	}

}
