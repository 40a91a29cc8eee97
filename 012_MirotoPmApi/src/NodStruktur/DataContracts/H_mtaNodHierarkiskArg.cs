/*
 * Holds the request options for a hierarchical node fetch, serialized by DataContractSerializer.
 * Optional date and structure identifiers are nullable. The include switches are plain booleans
 * that default to false when a caller leaves them out.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodHierarkiskArg
    {
        [DataMember]
        public DateTime? Datum { get; set; }

        /// <summary>
        /// short? keeps "no group given" apart from group 0; NodStrukturId below follows the same
        /// rule.
        /// </summary>
        [DataMember]
        public short? NodStrukturGruppId { get; set; }

        [DataMember]
        public short? NodStrukturId { get; set; }

        [DataMember]
        public bool HämtaFöräldrar { get; set; }

        [DataMember]
        public bool HämtaNod { get; set; }

        [DataMember]
        public bool HämtaNodStrukturer { get; set; }

        [DataMember]
        public bool HämtaBarn { get; set; }

        [DataMember]
        public bool HämtaBorttagna { get; set; }

        [DataMember]
        public bool HämtaHistorik { get; set; }

        [DataMember]
        public bool HämtaFramtida { get; set; }

        /// <summary>
        /// May arrive as null or as an empty array, and the contract itself does not tell the two
        /// apart.
        /// </summary>
        [DataMember]
        public long[] HämtaInteNoderNodId { get; set; }
    }
}
