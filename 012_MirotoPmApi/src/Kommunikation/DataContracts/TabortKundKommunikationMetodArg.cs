/*
 * Request payload that names one entry by a string id. The DataMember sets no Name, so the member
 * is serialized as lowercase id.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Kommunikation.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class TabortKundKommunikationMetodArg
  {
    [DataMember()]
    public string id { get; set; }
  }
}
