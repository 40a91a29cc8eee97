/*
 * Protected partial update for a household member value: a target path from the constructor, three
 * Patch-wrapped data fields, and temporary and remove flags, exposed through the IValuePatch
 * interfaces. Import builds one from the client patch.
 */
using System;
using System.Linq;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdMemberValueProtectedPatch : IValuePatch, IValuePatchPath, IValuePatchTemporary, IValuePatchRemove
    {
        public MarketHouseholdMemberValueProtectedPatch(string path)
        {
            this.path = path;
        }

        public string path { get; set; }
        public Patch<string> dateOfBirth { get; set; }
        public Patch<string> officialNumberIssuer { get; set; }
        public Patch<string> officialNumber { get; set; }

        public static MarketHouseholdMemberValueProtectedPatch Import(MarketHouseholdMemberValuePatch from)
        {
            // Null input throws ArgumentNullException.
            if (from == null)
            {
                throw new ArgumentNullException(nameof(from));
            }

            // The result starts with a null path and copies only the three data patches; the
            // source's remove is not carried over, and temporary stays unset.
            return new MarketHouseholdMemberValueProtectedPatch(null)
            {
                dateOfBirth = from.dateOfBirth,
                officialNumberIssuer = from.officialNumberIssuer,
                officialNumber = from.officialNumber
            };
        }
        public Patch<bool> temporary { get; set; }
        public Patch<bool> remove { get; set; }
    }
}
