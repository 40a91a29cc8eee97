using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {

  /// <summary>
  /// Argument med en samling med modelldefinitioner.
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class BeräknaModellArgModell {

    /// <summary>
    /// Ett definitionsfält med uttryck med unika nycklar.
    /// </summary>
    [DataMember]
    public Dictionary<string, BeräknaModellArgModellDefinition> Definition { get; set; }
  }
}
