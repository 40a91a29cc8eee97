using Miroto.Pm.Api.Core.DataContracts.Modell;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
    /// <summary>
    /// Resultat av BerakningTjanst@BeraknaPrisdel
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class BeräknaPrisdelResultat : IExtensibleDataObject
    {
        /// <summary>
        /// Koden på prisdelen / uppdraget vi beräknat.
        /// </summary>
        [DataMember]
        public Dictionary<long, BeräknaPrisdelResultatUppdrag> Uppdrag { get; set; }
        /// <summary>
        /// Extension data for the calculation result. Unknown members from another contract version
        /// are kept here, next to the dictionary keyed by long, so a result can be forwarded
        /// without losing them.
        /// </summary>
        System.Runtime.Serialization.ExtensionDataObject System.Runtime.Serialization.IExtensibleDataObject.ExtensionData { get; set; }
    }

    /// <summary>
    /// Brytpunkt i tiden för en beräkning.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class BeräknaPrisdelResultatBrytpunkt 
    {
        /// <summary>
        /// Ny brytpunkt i datum.
        /// </summary>
        [DataMember]
        public System.DateTime Datum { get; set; }

        /// <summary>
        /// Om brytpunkt har funnits men nu är borta så anges här entitettypen för den entitet.
        /// </summary>
        [DataMember]
        public short? EntitetTypId { get; set; }

        /// <summary>
        /// Om brytpunkt har funnits men nu är borta så anges här entitetens Id för den entitet.
        /// </summary>
        [DataMember]
        public long? EntitetId { get; set; }

        /// <summary>
        /// Only the date is shown, so two break points with the same date but different entities
        /// print identically in logs and the debugger.
        /// </summary>
        public override string ToString()
        {
            // The invariant culture keeps the text the same whatever the thread culture is, giving
            // a fixed month/day/year pattern with the time of day, not the local date format.
            return Datum.ToString(CultureInfo.InvariantCulture);
        }
    }



    /// <summary>
    /// Resultat av beräkningen för en prisdel.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class BeräknaPrisdelResultatUppdrag
    {
        /// <summary>
        /// Prisdelen är automatiskt inkluderad.
        /// </summary>
        [DataMember]
        public bool AutomatisktInkluderad { get; set; }

        /// <summary>
        /// Prisdelen som beräknats.
        /// </summary>
        [DataMember]
        public PrisdelInfo Prisdel { get; set; }

        /// <summary>
        /// Rad med formatterad text i tabellen på avtalet.
        /// </summary>
        [DataMember]
        public List<BeräknaPrisdelResultatUppdragRad> Rader { get; set; }

        /// <summary>
        /// Ändring som tolkas under beräkningen.
        /// </summary>
        [DataMember]
        public List<BeräknaPrisdelResultatUppdragÄndring> Ändring { get; set; }

        /// <summary>
        /// Fel som uppstått under beräkningen
        /// </summary>
        [DataMember]
        public BeräknaPrisdelResultatUppdragFel Fel { get; set; }

        /// <summary>
        /// Avtalstext som hör ihop med denna prisdel (om den vore debiterbar).
        /// </summary>
        [DataMember]
        public string Avtalstext { get; set; }
    }

    /// <summary>
    /// Fel som uppstått vid beräkning av en prisdel.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class BeräknaPrisdelResultatUppdragFel
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public BeräknaPrisdelResultatUppdragFel()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public BeräknaPrisdelResultatUppdragFel(string meddelande,
            string tekniskInformation,
            BeräknaPrisdelResultatBrytpunkt brytpunkt,
            ModellBeräkningDefinitionKälla källa,
            ModellBeräkningDefinitionKälla sekundärKälla
            )
        {
            // DataContractSerializer does not run constructors when it deserializes. These
            // assignments therefore apply only to errors built in code, and a received error gets
            // its values from the data members alone.
            this.Meddelande = meddelande;
            // The property is spelled Tekniskinformation, with a lower-case i, unlike the
            // parameter. The member name on the wire is the property name, so changing its casing
            // would break existing clients.
            this.Tekniskinformation = tekniskInformation;
            this.Brytpunkt = brytpunkt;
            // Either source may be null. The primary and secondary sources are stored as given,
            // with no check and no fallback between them.
            this.Källa = källa;
            this.SekundärKälla = sekundärKälla;
        }

        /// <summary>
        /// Felet som uppstod.
        /// </summary>
        [DataMember]
        public string Meddelande { get; set; }

        /// <summary>
        /// Mer information om vart felet uppstod/råkar vara. Hjälper till i debuggandet.
        /// </summary>
        [DataMember]
        public string Tekniskinformation { get; set; }

        /// <summary>
        /// Information om var i tiden felet uppstod.
        /// </summary>
        [DataMember]
        public BeräknaPrisdelResultatBrytpunkt Brytpunkt { get; set; }

        /// <summary>
        /// Den första / primära källa i beräkningsdefinitionen som felet uppstod vid.
        /// </summary>
        [DataMember]
        public ModellBeräkningDefinitionKälla Källa { get; set; }

        /// <summary>
        /// Den sekundära källa i beräkningsdefinitionen som felet uppstod vid.
        /// </summary>
        [DataMember]
        public ModellBeräkningDefinitionKälla SekundärKälla { get; set; }
    }
}
