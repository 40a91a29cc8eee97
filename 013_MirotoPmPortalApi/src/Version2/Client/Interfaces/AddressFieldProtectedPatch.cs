/*
 * Turns a client AddressFieldPatch into its protected counterpart by assigning its three
 * Patch-wrapped properties one to one.
 */
using System;
using System.Linq;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class AddressFieldProtectedPatch
    {
        public Patch<string> label { get; set; }
        public Patch<string> description { get; set; }
        public Patch<bool> required { get; set; }

        public static AddressFieldProtectedPatch Import(AddressFieldPatch from)
        {
            // A null source throws ArgumentNullException instead of producing an empty patch.
            if (from == null) throw new ArgumentNullException(nameof(from));

            return new AddressFieldProtectedPatch
            {
                label = from.label,
                description = from.description,
                required = from.required
            };
        }
    }
}
