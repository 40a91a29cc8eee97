/*
 * Public value of a field with one slot per value kind: text, boolean, date, file, address and
 * contact details.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class GenericValue
    {
        public TextValue text { get; set; }

        public BoolValue boolean { get; set; }

        public DateValue date { get; set; }

        public FileValue file { get; set; }

        public AddressValue address { get; set; }

        public ContactDetailsValue contactDetails { get; set; }
    }
}
