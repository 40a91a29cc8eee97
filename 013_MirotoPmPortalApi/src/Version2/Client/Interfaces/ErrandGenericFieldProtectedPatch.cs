/*
 * Internal patch for a generic errand field, built from the public ErrandGenericFieldPatch.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandGenericFieldProtectedPatch : GenericFieldProtectedPatch
    {
        public ErrandGenericFieldProtectedPatch(string path) : 
                base(path)
        {
        }

        /// <summary>
        /// Leaves this instance unchanged: it returns a new patch built from from.path and copies
        /// the rest through ImportFrom.
        /// </summary>
        public ErrandGenericFieldProtectedPatch Import(ErrandGenericFieldPatch from)
        {
            var result = new ErrandGenericFieldProtectedPatch(from.path);
            result.ImportFrom(from);
            return result;
        }

        /// <summary>
        /// A null from throws ArgumentNullException before the base copy runs.
        /// </summary>
        protected void ImportFrom(ErrandGenericFieldPatch from)
        {
            if (from == null) throw new ArgumentNullException("from");
            base.ImportFrom(from);
        }
    }
}
