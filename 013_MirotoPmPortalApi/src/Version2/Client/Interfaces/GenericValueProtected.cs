/*
 * Abstract base for stored field values, holding one protected value per kind. Subclasses call
 * ExportTo to fill a GenericValue: each present kind is exported, and absent kinds are set to
 * null. GenericValue has no review slot, so review is not part of this export.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public abstract class GenericValueProtected : IValue
    {
        protected void ExportTo(GenericValue to)
        {
            to.text = text?.Export();
            to.boolean = boolean?.Export();
            to.date = date?.Export();
            to.file = file?.Export();
            to.address = address?.Export();
            to.contactDetails = contactDetails?.Export();
        }

        public TextValueProtected text { get; set; }

        public BoolValueProtected boolean { get; set; }

        public DateValueProtected date { get; set; }

        public FileValueProtected file { get; set; }

        public AddressValueProtected address { get; set; }

        public ContactDetailsValueProtected contactDetails { get; set; }

        public ReviewValueProtected review { get; set; }
    }
}
