/*
 * GET request for one signing, using the id taken from the path.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/signings/{id}", "GET, OPTIONS")]
    public class SigningsItemGet : IReturn<SigningsItem>
    {
        public string id { get; set; }
    }
}
