/*
 * Links one NodÅtgärdFörslagId to an array of node ids; NodIdLista is null when the element is
 * absent.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SparaNodÅtgärdFörslagNodArg
  {
    [DataMember]
    public int NodÅtgärdFörslagId { get; set; }
    [DataMember]
    public long[] NodIdLista { get; set; }
  }
}
