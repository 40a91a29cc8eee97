/*
 * Fetches a client asset. The two routes let size be left out: for example, .../asset/logo/64
 * binds size 64, while .../asset/logo leaves size null.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/client/{app}/{instance}/{theme}/asset/{externalReference}", "GET, OPTIONS")]
[Route("/v2/client/{app}/{instance}/{theme}/asset/{externalReference}/{size}", "GET, OPTIONS")]
public class ClientAssetGet : IReturn<ClientManifestAsset>
{
    public string app { get; set; }
    public string instance { get; set; }
    public string theme { get; set; }
    public string externalReference { get; set; }
    public int? size { get; set; }
}
