/*
 * Request contract with a required Datum, an AvserNodklassId and an InkluderaHuvudentitet flag; it
 * lacks ExtensionData, so unknown elements are ignored on deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class HämtaDubblettListaFörNodIdArg
  {
    [DataMember]
    public DateTime Datum { get; set; }
    [DataMember]
    public int AvserNodklassId { get; set; }
    [DataMember]
    public bool InkluderaHuvudentitet { get; set;}
  }
}
