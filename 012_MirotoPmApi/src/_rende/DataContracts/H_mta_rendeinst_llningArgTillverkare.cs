/*
 * Asks for the manufacturer list, with an optional Datum sent alongside it.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class HämtaÄrendeinställningArgTillverkare
{
    [DataMember]
    public bool HämtaTillverkareLista { get; set; }

    [DataMember]
    public DateTime? Datum { get; set; }
}
