/*
 * Asks for the metadata of a signing's document file. The id binds from the path and the type from
 * the other request parameters.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/signings/{id}/document/file", "GET, OPTIONS")]
    public class SigningsItemDocumentFileGet : IReturn<SystemFilesItemMeta>
    {
        public string id { get; set; }
        public string type { get; set; }
    }
}
