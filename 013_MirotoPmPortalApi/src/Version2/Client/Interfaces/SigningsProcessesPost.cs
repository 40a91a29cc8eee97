/*
 * POST on the same path as SigningsProcessesDelete; routing tells the two apart by verb.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/signings/processes/{id}", "POST, OPTIONS")]
    public class SigningsProcessesPost : IReturn<SigningsProcessesPostResult>
    {
        public string id { get; set; }
    }
}
