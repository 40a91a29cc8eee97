using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {

  /// <summary>
  /// Ett definitionsfält med unik nyckel
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class BeräknaModellArgModellDefinition {

    /// <summary>
    /// Definitonsuttrycket
    /// </summary>
    [DataMember]
    public ChangeString Definition { get; set; }
  }
}
