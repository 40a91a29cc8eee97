/*
 * Actor record with a number, id, display name, optional first and last names, and nested
 * communication and address objects; ErrandsParticipant, ErrandsSettingsParticipantsSuggestion and
 * ErrandsWarranty each reference it.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsActor
    {
        public string number { get; set; }
        public string id { get; set; }
        public string displayName { get; set; }
        public ErrandsActorCommunication communication { get; set; }
        public ErrandsActorAddress address { get; set; }
        public string nodeTypeReferenceName { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
    }
}
