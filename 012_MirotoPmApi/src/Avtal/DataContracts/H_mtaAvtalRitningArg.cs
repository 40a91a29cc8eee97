/*
 * Data contract naming an AvtalId and a RitningId, with optional nullable Bredd and Höjd ints that
 * may be left null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class HämtaAvtalRitningArg
  {
    [DataMember]
    public string AvtalId { get; set; }
    [DataMember]
    public string RitningId { get; set; }
    [DataMember]
    public int? Bredd { get; set; }
    [DataMember]
    public int? Höjd { get; set; }
  }
}
