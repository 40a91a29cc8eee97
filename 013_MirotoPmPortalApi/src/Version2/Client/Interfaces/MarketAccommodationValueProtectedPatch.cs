/*
 * Protected accommodation value patch holding the target path, set at construction, and a
 * Patch-wrapped type. It implements both IValuePatch and IValuePatchPath.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketAccommodationValueProtectedPatch : IValuePatch, IValuePatchPath
    {
        public MarketAccommodationValueProtectedPatch(string path)
        {
            this.path = path;
        }

        public string path { get; set; }
        public Patch<string> type { get; set; }
    }
}
