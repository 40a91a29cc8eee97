/*
 * Note type with an id and reference name, plus flags for whether an event date and an event type
 * may be set.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNoteType
    {
        public string id { get; set; }
        public string referenceName { get; set; }
        public bool canHaveEventDate { get; set; }
        public bool canHaveEventType { get; set; }
    }
}
