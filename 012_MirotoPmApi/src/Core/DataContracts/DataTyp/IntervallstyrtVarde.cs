/*
 * A serializable list of rows, each starting at a decimal lower bound, with a lookup by value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.DataTyp {

  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class IntervallstyrtVarde {

    public IntervallstyrtVarde() {
      Rader = new List<IntervallstyrtVardeRad>();
    }

    public IntervallstyrtVarde(params IntervallstyrtVardeRad[] rader) {
      Rader = new List<IntervallstyrtVardeRad>(rader);
    }

    [DataMember]
    public List<IntervallstyrtVardeRad> Rader { get; set; }

    /// <summary>
    /// Takes the last row whose Fom is at or below the value, so rows need ascending Fom; with rows
    /// at 0 and 100, searching 50 gives the row at 0, and a value below every Fom gives null.
    /// </summary>
    public IntervallstyrtVardeRad Hitta(decimal sökvärde) {
      return Rader.LastOrDefault(i => i.Fom <= sökvärde);
    }
  }
}
