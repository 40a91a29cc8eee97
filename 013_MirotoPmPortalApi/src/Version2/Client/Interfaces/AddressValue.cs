/*
 * Plain client-facing address value made of four string parts; nothing here validates or formats
 * them.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class AddressValue
    {
        public string address { get; set; }
        public string postcode { get; set; }
        public string city { get; set; }
        public string country { get; set; }
    }
}
