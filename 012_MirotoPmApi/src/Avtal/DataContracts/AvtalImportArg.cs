using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    ///  Arguments för avtalAvtalImport
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalImportArg
    {
        /// <summary>
        /// Avtalsnummer
        /// </summary>
        [DataMember]
        public string AvtalNummer { get; set; }

        /// <summary>
        /// Avtalets fomdatum
        /// </summary>
        [DataMember]
        public DateTime AvtalFom { get; set; }

        /// <summary>
        /// Avtalets tomdatum
        /// </summary>
        [DataMember]
        public DateTime? AvtalTom { get; set; }

        /// <summary>
        /// Avtalets minstatom
        /// </summary>
        [DataMember]
        public DateTime? AvtalMinstaTom { get; set; }

        /// <summary>
        /// textsträng med kundnummer, används i skapandet av avtalskund
        /// </summary>
        [DataMember]
        public string KundNummerLista { get; set; }

        /// <summary>
        /// textsträng för objektsnår, används i skapandet av avtalsobjekt
        /// </summary>
        [DataMember]
        public string Objektnummer { get; set; }

        /// <summary>
        /// Systemname för avtalsversionsdebiteringsintervallet
        /// </summary>
        [DataMember]
        public string AvtalVersionDebiteringIntervallSystemName { get; set; }

        /// <summary>
        /// Systemname för avtalsversionsbetalningstyp
        /// </summary>
        [DataMember]
        public string AvtalVersionBetalningTypSystemName { get; set; }

        /// <summary>
        /// Längd på förlängningstid i månader för avtalsversionen
        /// </summary>
        [DataMember]
        public int Förlängningstid { get; set; }

        /// <summary>
        /// Uppsägningstid för kund i avtalsversionen
        /// </summary>
        [DataMember]
        public int UppsägningstidKund { get; set; }

        /// <summary>
        /// Uppsägningstid för värd i avtalsversionen
        /// </summary>
        [DataMember]
        public int UppsägningstidVärd { get; set; }

        /// <summary>
        /// Uppsägningsdatum för avtalsversionen
        /// </summary>
        [DataMember]
        public DateTime? Uppsägningsdatum { get; set; }

        /// <summary>
        /// Avtalsversionsanvändning
        /// </summary>
        [DataMember]
        public string Användning { get; set; }

        /// <summary>
        /// Systemnamn för avtaltyp
        /// </summary>
        [DataMember]
        public string AvtalTyp { get; set; }

        /// <summary>
        /// Systemnamn för förhandlingsordning för avtalsversionen
        /// </summary>
        [DataMember]
        public string AvtalVersionFörhandlingsordningTyp { get; set; }

        /// <summary>
        /// true om avtalsversionen ska vara momspliktig, annars false
        /// </summary>
        [DataMember]
        public bool Moms { get; set; }

        /// <summary>
        /// Systemnamn för avtalstid
        /// </summary>
        [DataMember]
        public string AvtalTidTyp { get; set; }

        /// <summary>
        /// Namn på egen avtalspart
        /// </summary>
        [DataMember]
        public string EgenAvtalpartNummer { get; set; }

        /// <summary>
        /// Referens till entitetstyp
        /// </summary>
        [DataMember]
        public short EntitetTypId { get; set; }

        /// <summary>
        /// Lista med text för avtalsversionsaviseringstyper
        /// </summary>
        [DataMember]
        public string AvtalVersionAviseringTyper { get; set; }

        /// <summary>
        /// Från-datum för avtalsversionsaviseringsmetod
        /// </summary>
        [DataMember]
        public DateTime AvtalVersionAviseringMetodFom { get; set; }

        /// <summary>
        /// true om endast avtalspris ska användas vid import
        /// </summary>
        [DataMember]
        public bool AnvändEndastAvtalpris { get; set; }

        /// <summary>
        /// Ekonomi-serie id som används för avtalsexporthistorik (Ekonomi serier)
        /// </summary>
        [DataMember]
        public long EkonomiSerieId { get; set; }

        /// <summary>
        /// Ändring id som används av avtalsexporthistorik (Ändringsloggning)
        /// </summary>
        [DataMember]
        public long ÄndringId { get; set; }

        /// <summary>
        /// Externt Avtalsnummer
        /// </summary>
        [DataMember]
        public string ExterntAvtalNummer { get; set; }
    }
}
