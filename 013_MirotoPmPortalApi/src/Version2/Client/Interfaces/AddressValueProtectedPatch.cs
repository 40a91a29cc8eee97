/*
 * Protected partial update for an address value. It implements IValuePatch so it can be handled as
 * a general value patch, and Import builds one from the client AddressValuePatch.
 */
using System;
using System.Linq;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class AddressValueProtectedPatch : IValuePatch
    {
        public Patch<string> address { get; set; }
        public Patch<string> postcode { get; set; }
        public Patch<string> city { get; set; }
        public Patch<string> country { get; set; }

        public static AddressValueProtectedPatch Import(AddressValuePatch from)
        {

            // Null input throws here; any other input yields the same assignments that
            // AddressValuePatch.Export makes.
            if (from == null) throw new ArgumentNullException(nameof(from));

            return new AddressValueProtectedPatch
            {
                address = from.address,
                postcode = from.postcode,
                city = from.city,
                country = from.country
            };
        }
    }
}
