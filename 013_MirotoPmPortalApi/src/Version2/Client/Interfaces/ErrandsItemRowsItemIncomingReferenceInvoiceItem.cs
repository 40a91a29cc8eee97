namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The errand reference
    /// </summary>
    public class ErrandsItemRowsItemIncomingReferenceInvoiceItem
    {
        /// <summary>
        /// The id.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The invoice number.
        /// </summary>
        public string number { get; set; }
    }
}
