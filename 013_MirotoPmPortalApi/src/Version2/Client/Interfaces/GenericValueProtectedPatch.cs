/*
 * Protected change to the field value at path, made of an optional status patch plus one protected
 * patch per value kind, including review. The constructor sets only path, and every other slot
 * starts null.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class GenericValueProtectedPatch : IValuePatch
    {
        public GenericValueProtectedPatch(string path)
        {
            this.path = path;
        }

        public string path { get; set; }

        public GenericValueProtectedPatchStatus status { get; set; }

        public TextValueProtectedPatch text { get; set; }
     
        public BoolValueProtectedPatch boolean { get; set; }

        public DateValueProtectedPatch date { get; set; }

        public FileValueProtectedPatch file { get; set; }

        public AddressValueProtectedPatch address { get; set; }

        public ContactDetailsValueProtectedPatch contactDetails { get; set; }

        public ReviewValueProtectedPatch review { get; set; }
    }
}
