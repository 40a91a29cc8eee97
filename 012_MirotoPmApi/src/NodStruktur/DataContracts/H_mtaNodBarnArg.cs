/*
 * Holds the request options for fetching a node's children as a WCF data contract. It has a
 * nullable date, plain boolean switches that arrive as false when omitted, an optional level
 * count, a search text and a type system name.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodBarnArg
    {
        [DataMember]
        public DateTime? Datum { get; set; }

        [DataMember]
        public bool HämtaBorttagna { get; set; }

        [DataMember]
        public bool HämtaHistorik { get; set; }

        [DataMember]
        public bool HämtaFramtida { get; set; }

        /// <summary>
        /// Nullable, so an unset level count stays distinct from zero; nothing here limits its
        /// range.
        /// </summary>
        [DataMember]
        public int? HämtaBarnRekursivtAntalNivåer { get; set; }

        [DataMember]
        public string Söktext { get; set; }

        [DataMember]
        public bool HämtaAssociativaKopplingar { get; set; }

        /// <summary>
        /// Three-state bool?, unlike the plain bool switches, so null survives serialization as a
        /// value of its own.
        /// </summary>
        [DataMember]
        public bool? HämtaHuvudentiteter { get; set; }

        [DataMember]
        public string NodTypSystemnamn { get; set; }
    }
}
