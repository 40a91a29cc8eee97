/*
 * Patch for an errand's value set that carries only the path given to its constructor, read
 * through IValuePatchPath.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandValueProtectedPatch : IValuePatch, IValuePatchPath
    {
        public ErrandValueProtectedPatch(string path)
        {
            this.path = path;
        }

        public string path { get; set; }
    }
}
