using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {

  /// <summary>
  /// Ett fel som uppstått vid modellberäkningen.
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class BeräknaModellResultatUppdragFel {
    /// <summary>
    /// Metaddata för modellberäkningsfelet
    /// </summary>
    [DataMember]
    public string Meddelande { get; set; }
    /// <summary>
    /// Metaddata för modellberäkningsfelet
    /// </summary>
    [DataMember]
    public string TekniskInformation { get; set; }
    /// <summary>
    /// Metaddata för modellberäkningsfelet
    /// </summary>
    [DataMember]
    public ModellBeräkningDefinitionKälla Källa { get; set; }
    /// <summary>
    /// Metaddata för modellberäkningsfelet
    /// </summary>
    [DataMember]
    public ModellBeräkningDefinitionKälla SekundärKälla { get; set; }
    /// <summary>
    /// Metaddata för modellberäkningsfelet
    /// </summary>
    [DataMember]
    public BeräknaModellBrytpunkt Brytpunkt { get; set; }

  }
}
