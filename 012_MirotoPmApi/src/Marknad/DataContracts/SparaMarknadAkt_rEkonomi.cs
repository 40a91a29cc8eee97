/*
 * Result contract whose members use EmitDefaultValue = false. A false Success or a null Meddelande
 * is left out of the output, and readers get those same defaults back.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAktörEkonomiReslutat
  {
    [DataMember(EmitDefaultValue = false)]
    public bool Success { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Meddelande { get; set; }
  }
}
