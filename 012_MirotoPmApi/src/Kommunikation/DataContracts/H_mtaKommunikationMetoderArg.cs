/*
 * Request payload carrying KundGuid and Värde as plain strings under the shared data-contract
 * namespace. Neither member is marked required, so either may be absent.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Kommunikation.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class HämtaKommunikationMetoderArg
  {
    [DataMember()]
    public string KundGuid { get; set; }

    [DataMember()]
    public string Värde { get; set; }
  }
}
