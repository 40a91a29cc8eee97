/*
 * Client patch for an accommodation value. Export puts the given path and the type patch into a
 * protected patch; this patch has no values member to carry.
 */
using System;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketAccommodationValuePatch
    {

        public Patch<String> type { get; set; }

        public MarketAccommodationValueProtectedPatch Export( string path)
        {
            return new MarketAccommodationValueProtectedPatch(path)
            {
                type = type
            };
        }
    }
}
