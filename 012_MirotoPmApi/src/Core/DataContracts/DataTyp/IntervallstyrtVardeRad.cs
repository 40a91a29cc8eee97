/*
 * One interval row: Fom is the decimal lower bound the lookup compares against, and Värde is the
 * untyped value it yields.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.DataTyp {

  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class IntervallstyrtVardeRad {

    [DataMember]
    public DateTime? Skapad { get; set; }

    [DataMember]
    public decimal Fom { get; set; }

    [DataMember]
    public object Värde { get; set; }
  }
}
