/*
 * A serializable list of date-bound rows; both constructors leave Rader non-null, and the params
 * one copies the given rows into a new list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.DataTyp {

  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class TidsstyrtVarde {

    public TidsstyrtVarde() {
      Rader = new List<TidsstyrtVardeRad>();
    }

    public TidsstyrtVarde(params TidsstyrtVardeRad[] rad) {
      Rader = new List<TidsstyrtVardeRad>(rad);
    }

    [DataMember]
    public List<TidsstyrtVardeRad> Rader { get; set; }
  }
}
