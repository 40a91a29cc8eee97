/*
 * Momsregistrerad is nullable, so "not known" stays distinct from false.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendeAvtalVersionEkonomiInfo
{
    [DataMember]
    public bool? Momsregistrerad { get; set; }
}
