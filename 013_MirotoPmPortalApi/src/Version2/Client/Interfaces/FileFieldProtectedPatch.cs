/*
 * Turns a public FileFieldPatch into its protected counterpart through Import.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FileFieldProtectedPatch
    {
        public Patch<string> label { get; set; }
        public Patch<string> description { get; set; }
        public Patch<bool> required { get; set; }
        public Patch<int> expiresAfterDays { get; set; }

        /// <summary>
        /// Throws ArgumentNullException when from is null. Otherwise it copies the four Patch
        /// references, so both patches share the same Patch instances and a null member stays null.
        /// </summary>
        public static FileFieldProtectedPatch Import(FileFieldPatch from)
        {
            if (from == null) throw new ArgumentNullException(nameof(from));

            return new FileFieldProtectedPatch
            {
                label = from.label,
                description = from.description,
                required = from.required,
                expiresAfterDays = from.expiresAfterDays
            };
        }
    }
}
