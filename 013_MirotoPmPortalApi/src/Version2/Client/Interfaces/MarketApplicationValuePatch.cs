/*
 * Client patch for an application value. Export wraps the confirm patch in a protected application
 * field patch built with the given path.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketApplicationValuePatch
    {
        public Patch<bool> confirm { get; set; }

        public MarketApplicationFieldValueProtectedPatch Export( string path)
        {
            return new MarketApplicationFieldValueProtectedPatch(path)
            {
                confirm = confirm
            };
        }
    }
}
