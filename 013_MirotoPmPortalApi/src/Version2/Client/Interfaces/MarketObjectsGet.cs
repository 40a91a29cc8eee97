/*
 * ServiceStack GET request that lists market objects. It takes an order field with a reverse flag,
 * nullable offset and limit for paging, and filters on type, minimum rooms and area, maximum
 * price, available-from date, location area ids and included display names.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/objects", "GET, OPTIONS")]
    public class MarketObjectsGet : IReturn<MarketObjects>
    {
        public MarketObjectsGetOrder order { get; set; }

        public bool orderReverse { get; set; }

        public int? offset { get; set; }

        public int? limit { get; set; }
        
        public string type { get; set; }

        public decimal? sizeRoomsMin { get; set; }

        public decimal? sizeAreaMin { get; set; }

        public decimal? priceMax { get; set; }

        public DateTime? availableFrom { get; set; }

        /// <summary>
        /// The Obsolete attribute points callers to locationAreaId, which carries area ids instead
        /// of display names.
        /// </summary>
        [Obsolete("Use locationAreaId")]
        public List<string> locationAreaDisplayName { get; set; }

        public List<string> locationAreaId { get; set; }

        public List<string> includedDisplayName { get; set; }

    }
}
