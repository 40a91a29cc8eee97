/*
 * A temporary participant on an errand row: the row-actor link id, the actor, an optional removal
 * time, three status flags, a note and the actor's role type, given as id, label and reference
 * name.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendeRadDeltagareTemporärInfo
{
    [DataMember]
    public int ÄrendeRadAktörId { get; set; }

    [DataMember]
    public ÄrendeAktörInfo Aktör { get; set; }

    /// <summary>
    /// Borttagen and ÄrAktiv are separate members, and nothing here derives one from the other.
    /// </summary>
    [DataMember]
    public DateTime? Borttagen { get; set; }

    [DataMember]
    public bool ÄrAktiv { get; set; }

    [DataMember]
    public bool ÄrDirektkopplad { get; set; }

    [DataMember]
    public bool ÄrAvslutad { get; set; }

    [DataMember]
    public string Notering { get; set; }

    [DataMember]
    public int AktörRollTypId { get; set; }

    [DataMember]
    public string AktörRollTypBeteckning { get; set; }

    [DataMember]
    public string AktörRollTypReferensnamn { get; set; }
}
