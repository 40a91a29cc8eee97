/*
 * Settings for a NodKlassÅtgärdTyp that take effect from Fom. They cover unit, unit-price flag,
 * interval, cost totals, total price and an optional Borttagen date.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodKlassÅtgärdTypStyrningInfo
    {
        [DataMember]
        public int NodKlassÅtgärdTypStyrningId { get; set; }
        /// <summary>
        /// Fom is not nullable, so an unset Fom is sent as DateTime.MinValue rather than left out.
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }
        [DataMember]
        public EnhetInfo Enhet { get; set; }
        [DataMember]
        public bool Enhetspris { get; set; }
        /// <summary>
        /// IntervallVärde is a nullable count, while IntervallEnhet is a separate TidenhetInfo
        /// reference. Either can be set without the other.
        /// </summary>
        [DataMember]
        public int? IntervallVärde { get; set; }
        [DataMember]
        public TidenhetInfo IntervallEnhet { get; set; }
        [DataMember]
        public decimal? KostnadTotalt { get; set; }
        [DataMember]
        public decimal? EgenKostnadTotalt { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public decimal? Totalpris { get; set; }
    }
}
