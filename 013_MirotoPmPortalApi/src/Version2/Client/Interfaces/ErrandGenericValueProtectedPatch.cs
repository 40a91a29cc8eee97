/*
 * Internal patch for a generic errand value; it only forwards its path to
 * GenericValueProtectedPatch, and ErrandGenericValuePatch.Export creates it.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandGenericValueProtectedPatch : GenericValueProtectedPatch
    {
        public ErrandGenericValueProtectedPatch(string path) : 
                base(path)
        {
        }
    }
}
