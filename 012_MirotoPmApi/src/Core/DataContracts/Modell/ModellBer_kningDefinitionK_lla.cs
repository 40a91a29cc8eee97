using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {

  /// <summary>
  /// Modellberäkningsfelkälla med definitionstyp och position i utdrag.
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class ModellBeräkningDefinitionKälla {

    /// <summary>
    /// Konstruktorn skapar en ny beräkningsfelkälla med angiven position.
    /// </summary>
    /// <param name="definitionTyp"></param>
    /// <param name="position"></param>
    public ModellBeräkningDefinitionKälla(ModellDefinitionTypInfo definitionTyp, string definitionText, int position, int längd) {
      // Builds the excerpt from definitionText right away; the text itself is not stored, only
      // Position, Längd and the excerpt.
      DefinitionTyp = definitionTyp;
      Position = position;
      Längd = längd;
      Utdrag = new ModellBeräkningDefinitionKällaUppdrag(definitionText, position, längd);
    }

    /// <summary>
    /// Definitionens typ
    /// </summary>
    [DataMember]
    public ModellDefinitionTypInfo DefinitionTyp { get; set; }

    /// <summary>
    /// Position i utdraget med start på 0.
    /// </summary>
    [DataMember]
    public int Position { get; set; }

    /// <summary>
    /// Uttalens längd
    /// </summary>
    [DataMember]
    public int Längd { get; private set; }

    /// <summary>
    /// Utdrag från definitionens text
    /// </summary>
    [DataMember]
    public ModellBeräkningDefinitionKällaUppdrag Utdrag { get; private set; }

    /// <summary>
    /// Definitionsfelkällan på en strängrepresentativ form.
    /// </summary>
    /// <returns>Felkällan som klartext inkluderandes typ</returns>
    public override string ToString() {
      // When DefinitionTyp is null the "formeln" part is left out and only position and excerpt
      // remain.
      return "Från " + (DefinitionTyp == null ? null : "formeln " + DefinitionTyp?.ToString() + " ") + string.Format("tecken {0}, Utdrag: {1}", Position, Utdrag);
    }
  }
}
