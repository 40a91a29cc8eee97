/*
 * Protected patch for household counts, holding the target path from its constructor and
 * Patch-wrapped nullable child and adult counts.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdValueProtectedPatch : IValuePatch, IValuePatchPath
    {
        public MarketHouseholdValueProtectedPatch(string path)
        {
            this.path = path;
        }

        public string path { get; set; }
        public Patch<int?> numberOfChildren { get; set; }
        public Patch<int?> numberOfAdults { get; set; }
    }
}
