/*
 * Gets a graph item; path is optional through the second route, and excludeDataType is a list sent
 * as query values.
 */
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/errands/graph/{use}", "GET, OPTIONS")]
[Route("/v2/errands/graph/{use}/{path}", "GET, OPTIONS")]
public class ErrandsGraphItemGet : IReturn<ErrandsGraphItem>
{
    public string use { get; set; }
    public string path { get; set; }
    public List<string> excludeDataType { get; set; }
}
