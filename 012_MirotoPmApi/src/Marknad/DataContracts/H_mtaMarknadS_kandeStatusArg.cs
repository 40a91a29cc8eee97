/*
 * Carries EjInloggad and a nullable Köer flag, both as DataMembers. Köer can be null, true or
 * false, so it passes three states.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class HämtaMarknadSökandeStatusArg
  {
    [DataMember]
    public bool EjInloggad { get; set; }
    [DataMember]
    public bool? Köer { get; set; }
  }
}
