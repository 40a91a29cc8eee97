/*
 * Client patch for household counts. Export creates a protected patch for the given path and
 * assigns both count patches to it.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdValuePatch
    {

        public Patch<int?> numberOfChildren { get; set; }
        public Patch<int?> numberOfAdults { get; set; }


        public MarketHouseholdValueProtectedPatch Export( string path)
        {
            return new MarketHouseholdValueProtectedPatch(path)
            {
                numberOfChildren = numberOfChildren,
                numberOfAdults = numberOfAdults
            };
        }
    }
}
