/*
 * One time-bound row with a range from Fom to Tom, a separate Datum, an optional creation time and
 * an untyped value.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.DataTyp {

  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class TidsstyrtVardeRad {

    [DataMember]
    public DateTime? Skapad { get; set; }

    [DataMember]
    public DateTime Datum { get; set; }

    [DataMember]
    public DateTime Fom { get; set; }

    [DataMember]
    public DateTime Tom { get; set; }

    [DataMember]
    public object Värde { get; set; }
  }
}
