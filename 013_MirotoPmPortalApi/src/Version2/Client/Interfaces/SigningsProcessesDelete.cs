/*
 * DELETE of a signing process by the id in the path, with no response body.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/signings/processes/{id}", "DELETE, OPTIONS")]
    public class SigningsProcessesDelete : IReturnVoid
    {
        public string id { get; set; }
    }
}
