/*
 * Result of a signature POST with three optional parts: a redirect string, a process object and a
 * completed object.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemParticipantsItemSignaturePostResult
    {
        public string redirect { get; set; }
        public SigningsItemParticipantsItemSignaturePostResultProcess process { get; set; }
        public SigningsItemParticipantsItemSignaturePostResultCompleted completed { get; set; }
    }
}
