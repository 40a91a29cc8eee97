/*
 * Result contract shaped like SparaMarknadAktörEkonomiReslutat. With EmitDefaultValue = false, a
 * false Success or a null Meddelande is omitted from the output.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAktörHushållReslutat
  {
    [DataMember(EmitDefaultValue = false)]
    public bool Success { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Meddelande { get; set; }
  }
}
