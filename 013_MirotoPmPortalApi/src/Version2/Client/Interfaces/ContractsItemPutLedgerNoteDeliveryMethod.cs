namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Request-side delivery method: only the type is sent.
    /// </summary>
    public class ContractsItemPutLedgerNoteDeliveryMethod
    {
        /// <summary>
        /// The type of method to use
        /// </summary>
        public string type { get; set; }
    }
}
