using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Kund.DataContracts;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Overordnad information om avtalsuppsägningen
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalUppsägningInfo
    {
        /// <summary>
        /// Id för att identifiera avtalsuppsägningen. Kan returneras som NULL om inte uppsägningen sparats ännu.
        /// </summary>
        [DataMember]
        public long? AvtalUppsägningId { get; set; }

        /// <summary>
        /// Anger om uppsägningen är ett utkast eller är läst.  utkast = true, läst = false
        /// </summary>
        [DataMember]
        public bool AvtalUppsägningUtkast { get; set; }

        /// <summary>
        /// Huvudavtalets Id och avtalsnummer.
        /// </summary>
        [DataMember]
        public long? HuvudAvtalId { get; set; }

        /// <summary>
        /// Huvudavtalets Id och avtalsnummer.
        /// </summary>
        [DataMember]
        public string HuvudAvtalNummer { get; set; }

        /// <summary>
        /// Avtalets id och avtalsnummer.
        /// </summary>
        [DataMember]
        public long AvtalId { get; set; }

        /// <summary>
        /// Avtalsversionens Id.
        /// </summary>
        [DataMember]
        public long AvtalVersionId { get; set; }

        /// <summary>
        /// Datum för när beslut om uppsägning fattades.
        /// </summary>
        [DataMember]
        public DateTime? AvtalUppsägningsDatum { get; set; }

        /// <summary>
        /// Sistadatum em skickas i signerat format i RA08 meddelande som anger  när avtalet upphör (RA08-206).
        /// </summary>
        [DataMember]
        public DateTime? AvtalTom { get; set; }

        /// <summary>
        /// Avtalsversionens avtalUpphör.
        /// </summary>
        [DataMember]
        public DateTime? AvtalUpphör { get; set; }

        /// <summary>
        /// Datum för när uppsägaren avser att lämna lokalen
        /// </summary>
        [DataMember]
        public DateTime? AvtalUppsägningLedigtFom { get; set; }

        /// <summary>
        /// Uppgivet önskat datum från signatären för avflyttning från lokalen. Datumet som skickas i RA08 uppsägningen (RA08-101)
        /// </summary>
        [DataMember]
        public DateTime? AvtalUppsägningÖnskadAvflyttning { get; set; }

        /// <summary>
        /// Signeringen datum för slutligt signeringslag.
        /// </summary>
        [DataMember]
        public DateTime? SigneringKlarAvtalUpphör { get; set; }

        /// <summary>
        /// Id för signeringen för uppsägningen.
        /// </summary>
        [DataMember]
        public long? SigneringId { get; set; }

        /// <summary>
        /// Signeringsmallen för uppsägningen.
        /// </summary>
        [DataMember]
        public SigneringMall SigneringMall { get; set; }

        /// <summary>
        /// Sätts till true om informationen tillåter digital uppsägning, annars kan inte uppsägningen genomföras digitalt.
        /// </summary>
        [DataMember]
        public bool KanSägasUppDigitalt { get; set; }

        /// <summary>
        /// Ska endast möjliggöra uppsägning av hela avtalet
        /// </summary>
        [DataMember]
        public bool TillåtEndastStyckvisUppsägning { get; set; }

        /// <summary>
        /// Ska uppsägning efterbearbetas om den är extern
        /// </summary>
        [DataMember]
        public bool SkaUppsägningEfterbearbetasOmExtern { get; set; }

        /// <summary>
        /// Lista med tillåtna valbara avtalupphör för uppsägningen.
        /// </summary>
        [DataMember]
        public DateTime[] ValbaraAvtalupphör { get; set; }

        /// <summary>
        /// Signeringen ska används för uppsägningen.
        /// </summary>
        [DataMember]
        public Core.DataContracts.Modell.Signering Signering { get; set; }

        /// <summary>
        /// Anger huruvida uppsägningen styrs från huvudavtalet
        /// </summary>
        [DataMember]
        public bool UppsägningStyrsFrånHuvudAvtal { get; set; }
    }
}
