/*
 * Request argument that extends HämtaNodDetaljeradArg to pick a start node, plus optional filters
 * by actor, case class, node lookup (by id or reference name) and search text.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodDetaljeradArgAvserStartNivå : HämtaNodDetaljeradArg
    {
        [DataMember]
        public Int64? StartNodId { get; set; }

        [DataMember]
        public Int64? AktörId { get; set; }

        [DataMember]
        public Int32? ÄrendeKlassId { get; set; }

        [DataMember]
        public Int32? NodUppslagId { get; set; }

        [DataMember]
        public string NodUppslagReferensnamn { get; set; }

        [DataMember]
        public string Söktext { get; set; }

        /// <summary>
        /// Non-nullable, so a message that leaves this member out deserializes it as false and the
        /// start node is then not asked for.
        /// </summary>
        [DataMember]
        public bool InkluderaStartNod { get; set; }
    }
}
