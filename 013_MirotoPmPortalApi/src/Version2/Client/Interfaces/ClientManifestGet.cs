/*
 * Gets the manifest for the app, instance and theme given in the path; only GET is listed, with no
 * OPTIONS.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/client/{app}/{instance}/{theme}/manifest", "GET")]
public class ClientManifestGet : IReturn<ClientManifest>
{
    public string app { get; set; }
    public string instance { get; set; }
    public string theme { get; set; }
}
