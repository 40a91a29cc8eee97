/*
 * Asks for the metadata of a signing's signature file. The id binds from the path and the type
 * from the other request parameters.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/signings/{id}/signature/file", "GET, OPTIONS")]
    public class SigningsItemSignatureFileGet : IReturn<SystemFilesItemMeta>
    {
        public string id { get; set; }
        public string type { get; set; }
    }
}
