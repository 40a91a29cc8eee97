/*
 * ServiceStack GET request for market applications, with object type, queue type, and removed and
 * closed flags as its parameters.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/applications", "GET, OPTIONS")]
    public class MarketApplicationsGet : IReturn<MarketApplications>
    {
        public string marketObjectType { get; set; }

        public string queueType { get; set; }

        public bool removed { get; set; }

        public bool closed { get; set; }
    }
}
