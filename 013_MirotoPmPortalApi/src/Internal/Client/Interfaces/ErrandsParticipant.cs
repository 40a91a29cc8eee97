/*
 * Participant with an id, an actor in a role, a status string and a temporary flag.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsParticipant
    {
        public string id { get; set; }
        public string status { get; set; }
        public bool temporary { get; set; }
        public ErrandsParticipantRole role { get; set; }
        public ErrandsActor actor { get; set; }
    }
}
