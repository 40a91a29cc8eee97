/*
 * Request payload with a single KundTypApiNamn string, serialized as a data contract under the
 * shared namespace.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Kommunikation.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class HämtaKommunikationMetodTypArg
  {
    [DataMember()]
    public string KundTypApiNamn { get; set; }
  }
}
