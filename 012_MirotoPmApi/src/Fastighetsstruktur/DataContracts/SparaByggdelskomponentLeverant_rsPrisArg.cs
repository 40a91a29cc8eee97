/*
 * Supplier price entry for a building-part component: optional ids, a validity period, supplier
 * and customer prices, an optional unit change and a note.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaByggdelskomponentLeverantörsPrisArg
    {
        [DataMember(EmitDefaultValue = false)]
        public int? ByggdelskomponentLeverantörPrisId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public int? NodKlassId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public long? AktörId { get; set; }
        /// <summary>
        /// Fom and Tom are non-nullable with EmitDefaultValue false, so an unset DateTime.MinValue
        /// is dropped rather than sent.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime Fom { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime Tom { get; set; }
        /// <summary>
        /// A price of exactly 0 equals the decimal default and is omitted, so the receiver cannot
        /// tell zero from unset.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal LeverantörsPris { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public decimal KundPris { get; set; }
        /// <summary>
        /// A nullable ChangeInt; null leaves the unit out of the request.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeInt? EnhetId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Notering { get; set; }
    }
}
