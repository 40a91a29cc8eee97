/*
 * Protected accommodation value. The constructor starts values as an empty dictionary, so a new
 * instance has a non-null map until something sets it.
 */
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketAccommodationValueProtected
    {
        public MarketAccommodationValueProtected()
        {
            values = new Dictionary<string, MarketAccommodationTypeFieldValueProtected>();
        }
        public string type { get; set; }
        public Dictionary<string, MarketAccommodationTypeFieldValueProtected> values { get; set; }
    }
}
