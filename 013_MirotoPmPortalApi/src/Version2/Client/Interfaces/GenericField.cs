/*
 * Public form of a field: a type string plus one slot per field kind, namely text, boolean, date,
 * file, address, contact details and review.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class GenericField
    {
        public virtual string type { get; set; }

        public TextField text { get; set; }

        public BoolField boolean { get; set; }

        public DateField date { get; set; }

        public FileField file { get; set; }

        public AddressField address { get; set; }

        public ContactDetailsField contactDetails { get; set; }

        public ReviewField review { get; set; }
    }
}
