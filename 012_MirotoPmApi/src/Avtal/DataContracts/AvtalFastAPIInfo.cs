using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Kund.DataContracts;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Innehåller information för integrationen mot fastAPI
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalFastAPIInfo
    {
        /// <summary>
        /// Avtalsnummer i UPC_DATA.
        /// </summary>
        [DataMember]
        public string AvtalNr { get; set; }

        /// <summary>
        /// Avtalstypbeteckningen.
        /// </summary>
        [DataMember]
        public string AvtalTypBeteckning { get; set; }

        /// <summary>
        /// Typkod för avtalsskrivet.
        /// </summary>
        [DataMember]
        public string AvtalTypFastAPI { get; set; }

        /// <summary>
        /// Från-datum.
        /// </summary>
        [DataMember]
        public DateTime? Fom { get; set; }

        /// <summary>
        /// Till-datum (nuvarande datum).
        /// </summary>
        [DataMember]
        public DateTime? Tom { get; set; }

        /// <summary>
        /// Uppsägningens fomdatum.
        /// </summary>
        [DataMember]
        public DateTime? UppsFom { get; set; }

        /// <summary>
        /// Datum för uppsägningen.
        /// </summary>
        [DataMember]
        public DateTime? UppsDatum { get; set; }

        /// <summary>
        /// Uppsägningstid för kunden.
        /// </summary>
        [DataMember]
        public decimal? UppsTidKund { get; set; }

        /// <summary>
        /// Uppsägningstid för värden.
        /// </summary>
        [DataMember]
        public decimal? UppsTidVärd { get; set; }

        /// <summary>
        /// Vem som sade upp avtalet.
        /// </summary>
        [DataMember]
        public string UppsagdAv { get; set; }

        /// <summary>
        /// Förnlängningstid.
        /// </summary>
        [DataMember]
        public decimal? FörlängningsTid { get; set; }

        /// <summary>
        /// Förnlängningsdatum.
        /// </summary>
        [DataMember]
        public DateTime? FörlängningsDatum { get; set; }

        /// <summary>
        /// Bundet till datum.
        /// </summary>
        [DataMember]
        public DateTime? BundetTom { get; set; }

        /// <summary>
        /// Omförhandla senast.
        /// </summary>
        [DataMember]
        public DateTime? OmförhandlaSenast { get; set; }

        /// <summary>
        /// Förlängs automatiskt.
        /// </summary>
        [DataMember]
        public DateTime? FörlängningSker { get; set; }

        /// <summary>
        /// Signeringen datum för slutligt signeringslag.
        /// </summary>
        [DataMember]
        public DateTime? SigneringKlar { get; set; }

        /// <summary>
        /// Datum för när uppsägaren avser att lämna lokalen.
        /// </summary>
        [DataMember]
        public DateTime? LedigFom { get; set; }

        /// <summary>
        /// Sluttdatum i FastAPI - beror på om flytt eller uppsägning.
        /// </summary>
        [DataMember]
        public DateTime? AktuelltSlutDatum { get; set; }

        /// <summary>
        /// Slutdatum beräknat.
        /// </summary>
        [DataMember]
        public DateTime? SlutDatum { get; set; }

        /// <summary>
        /// Produktnummer.
        /// </summary>
        [DataMember]
        public string ProduktNr { get; set; }

        /// <summary>
        /// Skapad av.
        /// </summary>
        [DataMember]
        public string SkapadAv { get; set; }

        /// <summary>
        /// Skapad datum.
        /// </summary>
        [DataMember]
        public DateTime? SkapadDatum { get; set; }

        /// <summary>
        /// Ändrad av.
        /// </summary>
        [DataMember]
        public string AndradAv { get; set; }

        /// <summary>
        /// Ändrad datum.
        /// </summary>
        [DataMember]
        public DateTime? AndradDatum { get; set; }

        /// <summary>
        /// Inflyttningsorsak.
        /// </summary>
        [DataMember]
        public short? OrsakInflyttKod { get; set; }

        /// <summary>
        /// The free-text reason stands next to the numeric OrsakInflyttKod, and nothing here keeps
        /// the two consistent. The lowercase kundLista member further down is serialized under that
        /// exact name, which differs from KundLista in AvtalVersionNodInfo. ETag and FastAPIId
        /// travel unchanged both ways, so the client must send back the values it received.
        /// </summary>
        [DataMember]
        public string OrsakInflytt { get; set; }

        /// <summary>
        /// Avflyttningsorsak.
        /// </summary>
        [DataMember]
        public string OrsaksKodFastAPIAvflyttning { get; set; }

        /// <summary>
        /// Används av fastApi, ETag som innehåller version av objektet
        /// </summary>
        [DataMember]
        public string ETag { get; set; }

        /// <summary>
        /// Används av fastApi, Identifierar avtalet i fastApi
        /// </summary>
        [DataMember]
        public long FastAPIId { get; set; }

        /// <summary>
        /// Kunder kopplade till avtalet i fastAPI.
        /// </summary>
        [DataMember]
        public AvtalKundFastAPIInfo[] kundLista { get; set; }

        /// <summary>
        /// Används av fastApi, Unik guid som identfierar avtalet i fastAPI
        /// </summary>
        [DataMember]
        public string Guid { get; set; }
    }
}
