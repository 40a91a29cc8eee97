/*
 * One field of a model element: whether the user supplies it and whether it is required, with
 * optional links to entity properties, node properties or lookups.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class ModellElementFält {

    /// <summary>
    /// Anges detta fält av användaren i uppdraget.
    /// </summary>
    [DataMember]
    public bool AngesAvAnvändare  {  get;  set;  }

    /// <summary>
    /// Anger om fältet måste ha ett värde.
    /// </summary>
    [DataMember]
    public bool Obligatorisk  {  get;  set;  }
    [DataMember]
    public string DataTypGränssnittTypnamn { get; set; }
    [DataMember]
    public short? EntitetEgenskapTypId  {  get;  set;  }
    [DataMember]
    public long? ModellEntitetEgenskapId  {  get;  set;  }
    [DataMember]
    public long? EntitetEntitetEgenskapId  {  get;  set;  }
    [DataMember]
    public int? NodEgenskapTypId { get; set; }
    [DataMember]
    public int? NodUppslagId { get; set; }
    /// <summary>
    /// StandardVärde and Värde are both untyped objects, so the data contract serializer must know
    /// the runtime types placed in them.
    /// </summary>
    [DataMember]
    public object StandardVärde { get; set; }
    [DataMember]
    public object Värde  {  get;  set;  }
  }
}
