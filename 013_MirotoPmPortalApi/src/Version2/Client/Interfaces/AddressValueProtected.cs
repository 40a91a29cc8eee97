/*
 * Protected-side address value. Export builds a new client AddressValue from the same four
 * strings, so the two types keep matching fields.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class AddressValueProtected
    {
        public string address { get; set; }
        public string postcode { get; set; }
        public string city { get; set; }
        public string country { get; set; }


        public AddressValue Export()
        {
            return new AddressValue
            {
                address = address,
                postcode = postcode,
                city = city,
                country = country
            };
        }
    }
}
