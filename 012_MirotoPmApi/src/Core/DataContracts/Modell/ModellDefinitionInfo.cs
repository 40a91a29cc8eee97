/*
 * One model definition: its type, an optional numeric id, and the definition text as a plain
 * string.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class ModellDefinitionInfo {
    [DataMember]
    public ModellDefinitionTypInfo Typ  {  get;  set;  }
    [DataMember]
    public int? ModellDefinitionId  {  get;   set;  }
    [DataMember]
    public string Definition  {  get;   set;  }
  }
}
