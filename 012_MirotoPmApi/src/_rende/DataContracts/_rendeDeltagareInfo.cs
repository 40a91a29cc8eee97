/*
 * Read-side description of one participant on an ärende. It carries the actor, its role type as
 * id, label and reference name, its node type, and flags for activity and completion both on the
 * ärende and on a row. Unlike the save contracts, it does not implement IExtensibleDataObject, so
 * unknown incoming members are dropped on deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.supplier.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeDeltagareInfo
    {
        [DataMember] public int ÄrendeAktörId { get; set; }
        [DataMember] public ÄrendeAktörInfo Aktör { get; set; }
        [DataMember] public DateTime? Borttagen { get; set; }
        [DataMember] public bool ÄrAktiv { get; set; }
        [DataMember] public bool ÄrAvslutad { get; set; }
        [DataMember] public int AktörRollTypId { get; set; }
        [DataMember] public string AktörRollTypBeteckning { get; set; }
        [DataMember] public string AktörRollTypReferensnamn { get; set; }
        [DataMember] public int AktörNodTypId { get; set; }
        [DataMember] public string AktörNodTypSystemName { get; set; }
        [DataMember] public string Notering { get; set; }
        [DataMember] public bool ÄrAktivPåÄrendeRad { get; set; }
        [DataMember] public bool ÄrAvslutadPåÄrendeRad { get; set; }
        [DataMember] public bool AutomatisktHanterad { get; set; }
        [DataMember] public string ExchangeReferensId { get; set; }
    }
}
