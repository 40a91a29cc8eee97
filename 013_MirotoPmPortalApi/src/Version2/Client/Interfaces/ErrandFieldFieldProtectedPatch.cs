/*
 * Patch for one errand field, addressed by the path given to the constructor.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandFieldFieldProtectedPatch : IFieldPatch, IFieldPatchPath, IFieldPatchDataType, IFieldPatchRemove, IFieldPatchTemporary
    {
        public ErrandFieldFieldProtectedPatch(string path)
        {
            this.path = path;
        }

        public string path { get; set; }

        public Patch<string> dataType { get; set; }

        public Patch<bool> temporary { get; set; }

        public Patch<bool> remove { get; set; }

        public Patch<string> displayName { get; set; }

        /// <summary>
        /// Reads through this interface always give errandField, converted implicitly to
        /// Patch&lt;string&gt;; the public dataType property is separate and not consulted here.
        /// </summary>
        Patch<string> IFieldPatchDataType.dataType
        {
            get
            {
                return "errandField";
            }
        }
    }
}
