/*
 * Same route shape as the entry request, but ending in configuration/fault and returning
 * ErrandsGraphItemConfigurationFault; use and path fill the segments.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/errands/graph/{use}/{path}/configuration/fault", "GET, OPTIONS")]
public class ErrandsGraphItemConfigurationFaultGet : IReturn<ErrandsGraphItemConfigurationFault>
{
    public string use { get; set; }
    public string path { get; set; }
}
