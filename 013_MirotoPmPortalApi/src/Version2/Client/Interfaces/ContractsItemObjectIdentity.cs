namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The details of the object that the contract is for.
    /// </summary>
    public class ContractsItemObjectIdentity
    {
        /// <summary>
        /// The official number of the object
        /// </summary>
        public string officialNumber { get; set; }
    }
}
