/*
 * Request argument that extends HämtaNodDetaljeradArg with an optional actor id and an optional
 * row range, FrånRadnummer to TillRadnummer; null values are still written because
 * EmitDefaultValue is left at its default.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodDetaljeradArgAktör : HämtaNodDetaljeradArg
    {
        [DataMember]
        public Int64? AktörId { get; set; }

        [DataMember]
        public Int32? FrånRadnummer { get; set; }

        [DataMember]
        public Int32? TillRadnummer { get; set; }
    }
}
