/*
 * Public patch for a generic errand value that converts itself into the internal
 * ErrandGenericValueProtectedPatch.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandGenericValuePatch : GenericValuePatch
    {
        /// <summary>
        /// The path comes from the caller, not from this patch; the base ExportTo then copies the
        /// patched members.
        /// </summary>
        public ErrandGenericValueProtectedPatch Export(string path)
        {
            var result = new ErrandGenericValueProtectedPatch(path);
            this.ExportTo(result);
            return result;
        }

        private void ExportTo(ErrandGenericValueProtectedPatch export)
        {
            base.ExportTo(export);
        }
    }
}
