/*
 * Suggested participant made of an actor and a display name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsParticipantsSuggestion
    {
        public ErrandsActor actor { get; set; }
        public string displayName { get; set; }
    }
}
