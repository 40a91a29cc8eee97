/*
 * Serializable row that describes an update to one ÄrendeRad: the Nod it concerns, status, date,
 * cost, åtgärd types, garanti aktörer and flags. Every member is written, so non-nullable members
 * such as ÄrendeRadId, AvserNodKlassId and NodHuvudentitet go out as 0 when unset, and nullable
 * members go out as nil.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class UppdateraUnderhållInfo
    {
        [DataMember]
        public int ÄrendeRadId { get; set; }

        [DataMember]
        public short? RadNummer { get; set; }

        [DataMember]
        public long? AvserNodId { get; set; }

        [DataMember]
        public int AvserNodKlassId { get; set; }

        [DataMember]
        public string AvserSökväg { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public DateTime? Datum { get; set; }

        [DataMember]
        public string Notering { get; set; }

        [DataMember]
        public bool Vald { get; set; }

        [DataMember]
        public int? ÅtgärdOrsakTypId { get; set; }

        [DataMember]
        public int? ÅtgärdTypId { get; set; }

        [DataMember]
        public decimal? Kostnad { get; set; }

        [DataMember]
        public long? FörälderNodId { get; set; }

        /// <summary>
        /// These arrays may be null or empty. Nothing here requires ValdNodKlassStig and
        /// NodKlassÅtgärdTypIdLista to have matching lengths.
        /// </summary>
        [DataMember]
        public int[] ValdNodKlassStig { get; set; }

        [DataMember]
        public int[] NodKlassÅtgärdTypIdLista { get; set; }

        [DataMember]
        public bool ÄrUppdaterad { get; set; }

        [DataMember]
        public bool ÄrKomponent { get; set; }

        [DataMember]
        public int NodKlassÅtgårdTypIdFörBytes { get; set; }

        [DataMember]
        public long? ErsättKomponentId { get; set; }

        [DataMember]
        public long NodHuvudentitet { get; set; }

        /// <summary>
        /// The intern and extern garanti aktör ids are separate nullable fields, and this type does
        /// not stop both from being set.
        /// </summary>
        [DataMember]
        public long? GarantiansvarigInternAktörId { get; set; }

        [DataMember]
        public long? GarantiansvarigExternAktörId { get; set; }
    }
}
