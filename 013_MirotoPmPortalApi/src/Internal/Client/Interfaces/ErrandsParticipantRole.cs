/*
 * Participant role with an id, display and reference names; ErrandsSettingsParticipantRole reuses
 * it.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsParticipantRole
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
    }
}
