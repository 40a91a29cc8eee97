/*
 * One meter reading: consumption, meter reading, unit, period, cost and prices, plus charge flags
 * and dates. Every member is nullable with EmitDefaultValue = false, so only members that hold a
 * value reach the wire.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodInfoDataMätdataVärde
    {
        [DataMember(EmitDefaultValue = false)]
        public long? Id { get; set; }

        /// <summary>
        /// A value of 0 is not the default for decimal?, so zero consumption is still written; only
        /// null is dropped.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? Förbrukning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public decimal? Mätarställning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Enhet { get; set; }

        /// <summary>
        /// PeriodFom and PeriodTom are separate nullable values, and nothing here checks that Fom
        /// comes before Tom.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime? PeriodFom { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? PeriodTom { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public decimal? Kostnad { get; set; }

        /// <summary>
        /// Nullable bool: false is written as false, and only null is left out, so the receiver can
        /// tell "not charged" from "unknown".
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool? Debiterad { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? AvlästTid { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public decimal? Pris { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public decimal? Apris { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? DebiterasTidigast { get; set; }
    }
}
