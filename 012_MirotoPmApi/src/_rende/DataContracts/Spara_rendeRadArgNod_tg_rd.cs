using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Save argument for one action row. IExtensibleDataObject keeps members this contract does not
    /// know, so they survive a read-modify-write round trip.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgNodÅtgärd : IExtensibleDataObject
    {
        /// <summary>
        /// Id på ÄrenderAd att uppdatera. '0' för ny
        /// </summary>
        [DataMember]
        public int ÄrendeRadId { get; set; }

        /// <summary>
        /// NodÅtgärd att uppdatera. '0' för ny
        /// </summary>
        [DataMember]
        public int? NodÅtgärdId { get; set; }

        /// <summary>
        /// Åtgärdorsak att sparas. Knyts till Ärendet när kontext är nod. Knyts till ÄrendeRad om kontext är Global.
        /// </summary>
        [DataMember]
        public int? ÅtgärdOrsakTypId { get; set; }

        [DataMember]
        public int? ÅtgärdTypId { get; set; }

        [DataMember]
        public int? NodKlassÅtgärdId { get; set; }

        [DataMember]
        public int? NodKlassÅtgärdGruppId { get; set; }

        [DataMember]
        public string NodKlassÅtgärdGruppSystemName { get; set; }

        [DataMember]
        public int? NodKlassÅtgärdStyrningId { get; set; }

        [DataMember]
        public int? NodKlassÅtgärdPrisId { get; set; }

        /// <summary>
        /// Notering på ÄrenderAD.
        /// </summary>
        [DataMember]
        public string Notering { get; set; }

        /// <summary>
        /// Faktiska kostnaden, överskrider aktivitetens debiterbara pris.
        /// </summary>
        [DataMember]
        public decimal? FaktiskKostnad { get; set; }

        /// <summary>
        /// Datum när åtgärden är utförd och avrapporterad
        /// </summary>
        [DataMember]
        public DateTime UtförtDatum { get; set; }

        /// <summary>
        /// Planerat datum för åtgärden, ej för avrapportering.
        /// </summary>
        [DataMember]
        public DateTime? PlaneratDatum { get; set; }

        /// <summary>
        /// Byta ut existerande Komponent med ny Komponent.
        /// </summary>
        [DataMember]
        public long? ErsättKomponentId { get; set; }

        [DataMember]
        public SparaNodGarantiArg NodGaranti { get; set; }

        /// <summary>
        /// För att spara informationen på strukturnoden används denna struktur.
        /// </summary>
        [DataMember]
        public SparaNodInstallationArg NodInstallation { get; set; }

        [DataMember]
        public DateTime? Beställd { get; set; }

        [DataMember]
        public bool? AvrapporteraFöljerAnvändningUnderhåll { get; set; }

        /// <summary>
        /// Explicit implementation keeps ExtensionData off the public surface while the serializer
        /// still fills it.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
