/*
 * Carries a list of long Id values. This is the only DataMember of the contract, so it is the one
 * field serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class HämtaAnnonsFörhämtadModellArg
  {
    [DataMember]
    public List<long> Id { get; set; }
  }
}
