using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {

  /// <summary>
  /// Ett beräknat modellvärde med referens och metadata
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class BeräknaModellResultatRad {
    /// <summary>
    /// Brytpunkten i tid som värdet gäller för
    /// </summary>
    [DataMember]
    public BeräknaModellBrytpunkt Brytpunkt { get; set; }
    /// <summary>
    /// Värdet
    /// </summary>
    [DataMember]
    public object Värde { get; set; }
    /// <summary>
    /// Metadata som inte sparas
    /// </summary>
    [IgnoreDataMember]
    public Dictionary<string, object> GlobalMetadata { get; set; }
    /// <summary>
    /// Taggar för värdet, serialiseras inte
    /// </summary>
    [IgnoreDataMember]
    public Dictionary<string, BeräknaModellResultatRad> Tagg { get; set; }
    /// <summary>
    /// Modelldefinitionstypen för värdet
    /// </summary>
    [DataMember]
    public ModellDefinitionTypInfo ModellDefinitionTyp { get; set; }
  }
}
