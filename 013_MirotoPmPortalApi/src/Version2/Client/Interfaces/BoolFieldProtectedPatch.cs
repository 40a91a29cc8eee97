/*
 * Builds the protected patch for a yes/no field from a BoolFieldPatch. Import copies only the
 * label and throws ArgumentNullException on a null source. secret has no counterpart in the
 * source, so it stays null and can only be set directly on the result.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class BoolFieldProtectedPatch
    {
        public Patch<string> label { get; set; }

        public Patch<bool> secret { get; set; }

        public static BoolFieldProtectedPatch Import(BoolFieldPatch from)
        {
            if (from == null)
            {
                throw new System.ArgumentNullException("from");
            }

            return new BoolFieldProtectedPatch()
            {
                label = from.label
            };
        }
    }
}
