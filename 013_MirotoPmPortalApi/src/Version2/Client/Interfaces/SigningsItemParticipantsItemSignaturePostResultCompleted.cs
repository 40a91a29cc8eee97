/*
 * Completed part of a signature result, holding only an id.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemParticipantsItemSignaturePostResultCompleted
    {
        public string id { get; set; }
    }
}
