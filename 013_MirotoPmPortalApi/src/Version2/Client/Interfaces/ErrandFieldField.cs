/*
 * Exported wrapper for one errand field, produced by ErrandFieldFieldProtected.Export, which
 * copies only the generic part across.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandFieldField
    {
        /// <summary>
        /// The generic field id
        /// </summary>
        public ErrandGenericField generic { get; set; }
    }
}
