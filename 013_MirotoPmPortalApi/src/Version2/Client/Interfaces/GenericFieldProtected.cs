/*
 * Protected form of a field, holding its type string and one protected definition per field kind.
 * Through IField it always reports the data type 'generic', whatever type holds. Subclasses call
 * ExportTo to fill a GenericField.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class GenericFieldProtected : IField, IFieldInnerDataType
    {
        /// <summary>
        /// Leaves type null; the other constructor sets it.
        /// </summary>
        public GenericFieldProtected()
        {            
        }

        public GenericFieldProtected(string type)
        {
            this.type = type;
        }

        string IField.dataType
        {
            get
            {
                return "generic";
            }
        }

        public string type { get; set; }


        public TextFieldProtected text { get; set; }

        public BoolFieldProtected boolean { get; set; }

        public DateFieldProtected date { get; set; }

        public FileFieldProtected file { get; set; }

        public AddressFieldProtected address { get; set; }

        public ContactDetailsFieldProtected contactDetails { get; set; }

        public ReviewFieldProtected review { get; set; }

        /// <summary>
        /// Each kind is exported only when it is set here. A null kind is written as null,
        /// overwriting whatever export already held in that slot.
        /// </summary>
        protected void ExportTo(GenericField export)
        {
            export.type = type;
            export.text = text?.Export();
            export.boolean = boolean?.Export();
            export.date = date?.Export();
            export.file = file?.Export();
            export.address = address?.Export();
            export.contactDetails = contactDetails?.Export();
        }
    }
}
