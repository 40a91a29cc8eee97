/*
 * Info contract for a node's RestVärde together with Rabatt, Pris, TotalKostnad, interval data and
 * the Utförd and Planerad dates. Every member uses EmitDefaultValue = false, so null amounts, zero
 * ids and null strings are dropped from the message and read back as defaults.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class RestVärdeInfo
    {
        [DataMember(EmitDefaultValue = false)] public long NodId { get; set; }
        [DataMember(EmitDefaultValue = false)] public int NodKlassId { get; set; }
        [DataMember(EmitDefaultValue = false)] public string NodBeteckning { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? RestVärde { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? Rabatt { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? Pris { get; set; }
        [DataMember(EmitDefaultValue = false)] public decimal? TotalKostnad { get; set; }
        [DataMember(EmitDefaultValue = false)] public string IntervallEnhet { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Intervall { get; set; }
        [DataMember(EmitDefaultValue = false)] public int? IntervallVärde { get; set; }
        /// <summary>
        /// Utförd is a non-nullable DateTime, so DateTime.MinValue is the default that gets
        /// omitted, and a receiver reads an unset date as MinValue rather than null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public DateTime Utförd { get; set; }
        [DataMember(EmitDefaultValue = false)] public DateTime? Planerad { get; set; }
    }
}
