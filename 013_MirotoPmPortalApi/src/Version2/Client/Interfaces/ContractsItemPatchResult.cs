namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Reply to a contract patch; startDate is a non-nullable DateTime, so when unset it is
    /// DateTime.MinValue rather than null.
    /// </summary>
    public class ContractsItemPatchResult
    {
        /// <summary>
        /// The id (the patched value)
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The number
        /// </summary>
        public string number { get; set; }

        /// <summary>
        /// The start date of the contract
        /// </summary>
        public DateTime startDate { get; set; }
    }
}
