/*
 * GET request that fetches one market application by id and is typed to return
 * MarketApplicationsItem.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/applications/{id}", "GET, OPTIONS")]

    public class MarketApplicationsItemGet : IReturn<MarketApplicationsItem>
    {
        public string id { get; set; }
    }
}
