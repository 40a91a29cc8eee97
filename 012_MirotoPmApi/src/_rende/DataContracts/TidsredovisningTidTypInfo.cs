/*
 * Data contract for a time type with an int Id, a nullable Borttagen timestamp, display and system
 * names, and an optional decimal Tidsåtgång.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ärende.ServiceContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class TidsredovisningTidTypInfo
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string SystemName { get; set; }
        /// <summary>
        /// Nullable, so a type may carry no amount at all instead of 0.
        /// </summary>
        [DataMember]
        public decimal? Tidsåtgång { get; set; }
    }
}
