using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// This class has no DataContract attribute, so every public read/write property is serialized,
    /// including the read-only-by-convention ones.
    /// </summary>
    public class NodInfoDataOmråde
    {
        /// <summary>
        /// Läs endast. Om objektet ev. ingår i ett område, detta fält visar nodens id som objektet ingår i
        /// </summary>
        [DataMember]
        public long? OmrådeNodId { get; set; }

        /// <summary>
        /// Läs endast. Om objektet ev. ingår i ett område, detta fält visar nodens nummer som objektet ingår i
        /// </summary>
        [DataMember]
        public string OmrådeNummer { get; set; }

        /// <summary>
        /// Läs endast. Om objektet ev. ingår i ett område, detta fält visar nodens beteckning som objektet ingår i
        /// </summary>
        [DataMember]
        public string OmrådeBeteckning { get; set; }

        /// <summary>
        /// The From/To pairs give the node's extent on each axis. When the node has no polyline,
        /// CenterGeoX/CenterGeoY are taken from FrånGeoX/FrånGeoY.
        /// </summary>
        [DataMember]
        public decimal? FrånGeoX { get; set; }

        [DataMember]
        public decimal? TillGeoX { get; set; }

        [DataMember]
        public decimal? FrånGeoY { get; set; }

        [DataMember]
        public decimal? TillGeoY { get; set; }

        /// <summary>
        /// Läs endast fält för GIS konfig. Centrumpunkt på nodens utsträckning, enligt nodens ev. PolyLinje, annars från FrånGeoX/FrånGeoY
        /// </summary>
        [DataMember]
        public decimal? CenterGeoX { get; set; }

        /// <summary>
        /// Läs endast fält för GIS konfig. Centrumpunkt på nodens utsträckning, enligt nodens ev. PolyLinje, annars från FrånGeoX/FrånGeoY
        /// </summary>
        [DataMember]
        public decimal? CenterGeoY { get; set; }
    }
}
