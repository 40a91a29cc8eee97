namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The errand reference
    /// </summary>
    public class ErrandsItemRowsItemIncomingReference
    {
        /// <summary>
        /// The self given reference from the provider. Can be a invoice number or any other reference number.
        /// </summary>
        public string reference { get; set; }

        /// <summary>
        /// A given unique guid identifying the reference object in the source system.
        /// </summary>
        public string referenceGuid { get; set; }

        /// <summary>
        /// If invoice, a collection of invoice objects (will only have one invoice)
        /// </summary>
        public List<ErrandsItemRowsItemIncomingReferenceInvoiceItem> invoice { get; set; }
    }
}
