/*
 * Two boolean switches that choose which lists a settings request fetches; an omitted switch
 * deserializes as false.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class HämtaÄrendeinställningArgFörbrukning
{
    [DataMember]
    public bool HämtaFörbrukningTypLista { get; set; }

    [DataMember]
    public bool HämtaEnhetLista { get; set; }
}
