/*
 * Carries a single EjInloggad flag as the contract's only DataMember. If it is never set, it
 * serializes as false.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class HämtaEgenMarknadAktörArg
  {
    [DataMember]
    public bool EjInloggad { get; set; }
  }
}
