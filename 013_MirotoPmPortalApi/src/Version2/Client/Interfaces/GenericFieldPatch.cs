/*
 * Incoming change to the field at path: an optional data type patch plus one patch slot per field
 * kind. Unlike GenericField, it has no review slot.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class GenericFieldPatch
    {
        public string path { get; set; }

        public Patch<string> dataType { get; set; }

        public TextFieldPatch text { get; set; }

        public BoolFieldPatch boolean { get; set; }

        public DateFieldPatch date { get; set; }

        public FileFieldPatch file { get; set; }

        public AddressFieldPatch address { get; set; }

        public ContactDetailsFieldPatch contactDetails { get; set; }
    }
}
