/*
 * Describes a model definition type by id, system name, display label and sort order.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class ModellDefinitionTypInfo {
    [DataMember]
    public int ModellDefinitionTypId  {  get;  set;  }
    [DataMember]
    public string SystemName  {  get;  set;  }
    [DataMember]
    public string Beteckning  {  get;  set;  }
    [DataMember]
    public short Ordning { get; set; }

    /// <summary>
    /// Returns only the label; error-source text built in ModellBeräkningDefinitionKälla embeds
    /// this, and the result is null when Beteckning is unset.
    /// </summary>
    public override string ToString() {
      return Beteckning;
    }
  }
}
