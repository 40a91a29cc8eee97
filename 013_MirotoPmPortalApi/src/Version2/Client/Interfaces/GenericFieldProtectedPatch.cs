/*
 * Protected form of a field patch addressed by path. ImportFrom copies path and dataType from a
 * GenericFieldPatch and converts each kind-specific patch that is present through that kind's
 * Import. Because ImportFrom is protected, only subclasses can run the import.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class GenericFieldProtectedPatch : IFieldPatch
    {
        public GenericFieldProtectedPatch(string path)
        {
            this.path = path;
        }

        public string path { get; set; }

        public Patch<string> dataType { get; set; }

        public TextFieldProtectedPatch text { get; set; }

        public BoolFieldProtectedPatch boolean { get; set; }

        public DateFieldProtectedPatch date { get; set; }

        public FileFieldProtectedPatch file { get; set; }

        public AddressFieldProtectedPatch address { get; set; }

        public ContactDetailsFieldProtectedPatch contactDetails { get; set; }

        protected void ImportFrom(GenericFieldPatch from)
        {
            // A null source throws ArgumentNullException. The path from the source then replaces
            // the one given to the constructor.
            if (from == null)
            {
                throw new ArgumentNullException(nameof(@from));
            }

            path = from.path;
            dataType = from.dataType;

            // Each kind is imported only when present, so a null slot in the source keeps any
            // value already on this object instead of clearing it. The per-kind Import methods
            // throw on null, and these checks keep them from being called with it.
            if (from.text != null)
            {
                text = TextFieldProtectedPatch.Import(from.text);
            }

            if (from.boolean != null)
            {
                boolean = BoolFieldProtectedPatch.Import(from.boolean);
            }

            if (from.date != null)
            {
                date = DateFieldProtectedPatch.Import(from.date);
            }

            if (from.file != null)
            {
                file = FileFieldProtectedPatch.Import(from.file);
            }

            if (from.address != null)
            {
                address = AddressFieldProtectedPatch.Import(from.address);
            }

            if (from.contactDetails != null)
            {
                contactDetails = ContactDetailsFieldProtectedPatch.Import(from.contactDetails);
            }
        }
    }
}
