/*
 * Protected-side definition of an address field. Export copies label, description and required
 * into a new client AddressField, so the two types keep matching fields.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class AddressFieldProtected
    {
        public string label { get; set; }

        public string description { get; set; }

        public bool required { get; set; }

        public AddressField Export()
        {
            return new AddressField()
            {
                label = label,
                description = description,
                required = required
            };
        }
    }
}
