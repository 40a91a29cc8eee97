using Miroto.Pm.Api.Aktör.DataContracts;
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Byggnadsinfo
    /// </summary>
    public class NodInfoDataByggnad
    {
        /// <summary>
        /// Antal våningar
        /// </summary>
        [DataMember]
        public int? Antalvåningar { get; set; }

        /// <summary>
        /// Position
        /// </summary>
        [DataMember]
        public NodInfoDataByggnadPosition Position { get; set; }

        /// <summary>
        /// This class has no DataContract attribute, so the serializer writes every public
        /// read/write property and these DataMember attributes are not consulted. Any public
        /// property added here goes on the wire.
        /// </summary>
        [DataMember]
        public NodInfoDataByggnadHändelse[] Händelse { get; set; }
    }

    /// <summary>
    /// Händelse för byggnaden
    /// </summary>
    public class NodInfoDataByggnadHändelse
    {
        /// <summary>
        /// Händelsens id
        /// </summary>
        [DataMember]
        public int? Id { get; set; }
        /// <summary>
        /// Datum för händelsen
        /// </summary>
        [DataMember]
        public DateTime Datum { get; set; }
        /// <summary>
        /// Händelsens namn
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }
        /// <summary>
        /// Händelsens referensnamn
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }
    }

    /// <summary>
    /// Byggnadens position
    /// </summary>
    public class NodInfoDataByggnadPosition
    {
        /// <summary>
        /// Position enligt koordinatsystem GeoX
        /// </summary>
        [DataMember]
        public decimal? GeoX { get; set; }
        /// <summary>
        /// Position enligt koordinatsystem GeoY
        /// </summary>
        [DataMember]
        public decimal? GeoY { get; set; }
        /// <summary>
        /// Position enligt gatuadress
        /// </summary>
        [DataMember]
        public string Gatuadress { get; set; }
    }
}
