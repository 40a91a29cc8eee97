/*
 * Gets the entry configuration for a graph item; use and path both fill route segments, so both
 * must be set.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/errands/graph/{use}/{path}/configuration/entry", "GET, OPTIONS")]
public class ErrandsGraphItemConfigurationEntryGet : IReturn<ErrandsGraphItemConfigurationEntry>
{
    public string use { get; set; }
    public string path { get; set; }
}
