using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {
  /// <summary>
  /// Calculation result holding one entry per job, keyed by result key.
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class BeräknaModellResultat {
    public BeräknaModellResultat() {
      Uppdrag = new Dictionary<long, BeräknaModellResultatUppdrag>();
    }

    /// <summary>
    /// Varje resultatuppdrag och modelluppdrag i modellberäkningsuppdraget kommer att ha sin egen 
    /// beräkningsresultatpost i denna samling som indexeras med uppdragets nyckel.
    /// </summary>
    [DataMember]
    public Dictionary<long, BeräknaModellResultatUppdrag> Uppdrag { get; set; }

    /// <summary>
    /// Returns the entry for the key, creating and storing it on first use. Locking on this
    /// serializes callers; it also recreates Uppdrag if deserialization left it null.
    /// </summary>
    public BeräknaModellResultatUppdrag FörUppdrag(long resultatNyckel) {
      lock (this) {
        if (Uppdrag == null) {
          Uppdrag = new Dictionary<long, BeräknaModellResultatUppdrag>();
        }

        BeräknaModellResultatUppdrag uppdrag;
        if (!Uppdrag.TryGetValue(resultatNyckel, out uppdrag)) {
          uppdrag = new BeräknaModellResultatUppdrag();
          Uppdrag.Add(resultatNyckel, uppdrag);
        }

        return uppdrag;
      }
    }
  }
}
