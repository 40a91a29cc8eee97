/*
 * Describes one manufacturer by id and name, with an optional warranty length in months and an
 * optional start date.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendeAktörTillverkareInfo
{
    [DataMember]
    public long TillverkareId { get; set; }

    [DataMember]
    public string Namn { get; set; }

    [DataMember]
    public short? GarantitidMånader { get; set; }

    [DataMember]
    public DateTime? GarantitidFom { get; set; }
}
