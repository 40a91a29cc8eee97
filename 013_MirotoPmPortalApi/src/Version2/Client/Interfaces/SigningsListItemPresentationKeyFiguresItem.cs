/*
 * One key figure in a list row: an id, a description, a value and a unit, all strings.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsListItemPresentationKeyFiguresItem
    {
        public string id { get; set; }
        public string description { get; set; }
        public string value { get; set; }
        public string unit { get; set; }
    }
}
