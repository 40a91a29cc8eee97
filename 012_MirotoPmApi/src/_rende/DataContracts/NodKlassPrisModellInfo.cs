/*
 * Carries one price-model row for a node-class action as a data contract. Every id except
 * NodKlassÅtgärdId is nullable, so a missing key is written as a nil element rather than as zero.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodKlassPrisModellInfo
    {
        [DataMember]
        public int? NodKlassPrisModellId { get; set; }

        [DataMember]
        public int? NodKlassPrisModellTypId { get; set; }

        [DataMember]
        public int? ObjektIngårTypId { get; set; }

        [DataMember]
        public int? PrisDelTypId { get; set; }
        
        [DataMember]
        public int? NodKlassGruppId { get; set; }
        
        /// <summary>
        /// Not nullable, so a value that was never set is sent as 0 rather than left empty.
        /// </summary>
        [DataMember]
        public int NodKlassÅtgärdId { get; set; }

        [DataMember]
        public DateTime? PrisFom { get; set; }

        [DataMember]
        public decimal? Pris { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }

        /// <summary>
        /// The four flags are plain bools and are always written. They default to false when never
        /// set.
        /// </summary>
        [DataMember]
        public bool Borttagen { get; set; }

        [DataMember]
        public bool UppdateraGrundhyra { get; set; }

        [DataMember]
        public bool KräverSignatur { get; set; }

        [DataMember]
        public bool BeräknaRestVärde { get; set; }
    }
}
