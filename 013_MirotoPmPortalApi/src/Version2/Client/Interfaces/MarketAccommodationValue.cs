/*
 * Accommodation value: the chosen type plus type-field values held in a dictionary keyed by
 * string.
 */
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketAccommodationValue
    {
        public string type { get; set; }
        public Dictionary<string, MarketAccommodationTypeFieldValue> values { get; set; }
    }
}
