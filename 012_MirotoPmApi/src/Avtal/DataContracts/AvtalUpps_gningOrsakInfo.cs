/*
 * Data contract pairing a short Id with a Beteckning string, both serialized under the shared
 * contract namespace used by its neighbours.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class AvtalUppsägningOrsakInfo
  {
    [DataMember]
    public short Id { get; set; }

    [DataMember]
    public string Beteckning { get; set; }
  }
}
