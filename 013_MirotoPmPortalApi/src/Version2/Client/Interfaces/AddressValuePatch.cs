/*
 * Client partial update for an address value, with its four parts wrapped in Patch<T>.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class AddressValuePatch
    {
        public Patch<string> address { get; set; }
        public Patch<string> postcode { get; set; }
        public Patch<string> city { get; set; }
        public Patch<string> country { get; set; }

        /// <summary>
        /// Builds the protected patch by assigning each part directly.
        /// AddressValueProtectedPatch.Import does the same from the other side, but that method
        /// also rejects null input.
        /// </summary>
        public AddressValueProtectedPatch Export()
        {
            return new AddressValueProtectedPatch
            {
                address = address,
                postcode = postcode,
                city = city,
                country = country
            };
        }
    }
}
