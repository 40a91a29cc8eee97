/*
 * GET request with no parameters for market object areas. It is marked Obsolete, so any use raises
 * a build warning that points to the per-type areas route.
 */
using System;
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/objects/areas", "GET, OPTIONS")]
    [Obsolete("Use /v2/market/objects/type/{typeid}/areas")]
    public class MarketObjectsAreasGet : IReturn<MarketObjectsAreas>
    {
        // Inga parametrar
    }
}
