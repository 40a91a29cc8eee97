/*
 * Carries one field value for a model calculation; the value is untyped, so any serializable
 * object may be sent.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class BeräknaModellArgFält {
    /// <summary>
    /// Värdet som tilldelats fältet.
    /// </summary>
    [DataMember]
    public object Värde { get; set; }
  }
}
