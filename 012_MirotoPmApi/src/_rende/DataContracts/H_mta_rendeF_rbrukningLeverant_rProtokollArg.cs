/*
 * Arguments holding an actor id, a required Fom date and an optional Tom date, sent through
 * DataContractSerializer.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class HämtaÄrendeFörbrukningLeverantörProtokollArg
{
    [DataMember]
    public long AktörId { get; set; }

    [DataMember]
    public DateTime Fom { get; set; }

    [DataMember]
    public DateTime? Tom { get; set; }
}
