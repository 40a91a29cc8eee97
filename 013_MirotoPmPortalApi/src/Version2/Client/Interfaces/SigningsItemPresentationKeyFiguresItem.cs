/*
 * One key figure: an id, a description, and a value with its unit, all kept as strings.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemPresentationKeyFiguresItem
    {
        public string id { get; set; }
        public string description { get; set; }
        public string value { get; set; }
        public string unit { get; set; }
    }
}
