/*
 * Exported value of one errand field, built by ErrandFieldValueProtected.Export; generic is null
 * when the internal value was null.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandFieldValue : IValue
    {
        /// <summary>
        /// The generic value
        /// </summary>
        public ErrandGenericValue generic { get; set; }
    }
}
