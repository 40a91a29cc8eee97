/*
 * Patch for one errand field value that carries only the path given to its constructor, exposed
 * through IValuePatchPath.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandFieldValueProtectedPatch : IValuePatch, IValuePatchPath
    {
        public ErrandFieldValueProtectedPatch(string path)
        {
            this.path = path;
        }

        public string path { get; set; }
    }
}
