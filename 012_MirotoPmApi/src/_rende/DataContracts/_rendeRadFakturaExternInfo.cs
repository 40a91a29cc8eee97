/*
 * An external invoice as seen from an errand row: its id and GUIDs, the errand and row it belongs
 * to, invoice and supplier details, optional dates and amount, a status string, an error cause and
 * a link.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendeRadFakturaExternInfo
{
    [DataMember]
    public long ÄrendeFakturaExternId { get; set; }
    [DataMember]
    public string ÄrendeFakturaExternGuid { get; set; }
    [DataMember]
    public string ReferensFakturaIngåendeGuid { get; set; }
    [DataMember]
    public int? ÄrendeRadId { get; set; }
    [DataMember]
    public string ÄrendeNummer { get; set; }
    [DataMember]
    public string ExterntFakturanummer { get; set; }
    [DataMember]
    public string LeverantörNamn { get; set; }
    [DataMember]
    public string FakturaMottagre { get; set; }
    [DataMember]
    public DateTime? Skapad { get; set; }
    [DataMember]
    public DateTime? Godkänd { get; set; }
    [DataMember]
    public DateTime? BetaldDatum { get; set; }
    [DataMember]
    public decimal? Belopp { get; set; }
    [DataMember]
    public string Status { get; set; }
    [DataMember]
    public string Felorsak { get; set; }
    [DataMember]
    public string FakturaLänk { get; set; }
    /// <summary>
    /// Nullable, so an unknown link state stays distinct from false. The two row numbers below are
    /// separate optional shorts.
    /// </summary>
    [DataMember]
    public bool? KoppladTillÄrendeRad { get; set; }
    [DataMember]
    public short? ÄrendeRadNummer { get; set; }
    [DataMember]
    public short? KoppladÄrendeRadNummer { get; set; }
}
