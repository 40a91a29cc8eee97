/*
 * POST for a participant's signature on a signing. The id and participantId bind from the path,
 * and the type and returnAddress from the remaining request data.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/signings/{id}/participants/{participantId}/signature", "POST, OPTIONS")]
    public class SigningsItemParticipantsItemSignaturePost : IReturn<SigningsItemParticipantsItemSignaturePostResult>
    {
        public string id { get; set; }
        public string participantId { get; set; }
        public string type { get; set; }
        public string returnAddress { get; set; }
    }
}
