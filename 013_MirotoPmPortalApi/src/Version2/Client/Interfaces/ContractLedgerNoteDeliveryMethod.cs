namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Response-side delivery method: the type plus a name to show.
    /// </summary>
    public class ContractLedgerNoteDeliveryMethod
    {
        /// <summary>
        /// The type of used delivery method
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// Display name for the delivery method
        /// </summary>
        public string displayName { get; set; }
    }
}
