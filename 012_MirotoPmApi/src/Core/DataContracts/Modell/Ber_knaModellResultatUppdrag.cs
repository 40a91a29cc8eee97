using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {
  /// <summary>
  /// Ett resultatuppdrag är en sammanställning för ett bostadsobjekt eller annan entitet med beteckning ett resultatuppdrags unika nyckel.
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class BeräknaModellResultatUppdrag {
    /// <summary>
    /// Resultatrader med de aktuella beräkningsposter som är aktiva nu.
    /// </summary>
    [DataMember]
    public List<BeräknaModellResultatRad> Rader { get; set; }

    /// <summary>
    /// Undantag kastat av modellberäkningsprocessen.
    /// </summary>
    [DataMember]
    public BeräknaModellResultatUppdragFel Fel { get; set; }
  }
}
