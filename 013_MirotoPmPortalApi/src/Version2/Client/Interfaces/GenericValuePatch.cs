/*
 * Incoming change to a field value, with one patch slot per value kind. ExportTo writes each
 * slot's Export into a GenericValueProtectedPatch, so kinds that are absent here become null
 * there, replacing any earlier content. path, status and review on the target are left untouched.
 * ExportTo is internal, so it is reachable only from this assembly.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class GenericValuePatch
    {
        public TextValuePatch text { get; set; }
     
        public BoolValuePatch boolean { get; set; }

        public DateValuePatch date { get; set; }

        public FileValuePatch file { get; set; }

        public AddressValuePatch address { get; set; }

        public ContactDetailsValuePatch contactDetails { get; set; }

        internal void ExportTo(GenericValueProtectedPatch export)
        {
            export.text = text?.Export();
            export.boolean = boolean?.Export();
            export.date = date?.Export();
            export.file = file?.Export();
            export.address = address?.Export();
            export.contactDetails = contactDetails?.Export();
        }
    }
}
