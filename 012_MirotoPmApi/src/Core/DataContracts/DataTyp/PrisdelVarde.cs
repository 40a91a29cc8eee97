/*
 * A serializable wrapper around a list of rows that point to price components by id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.DataTyp {
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class PrisdelVarde {

    public PrisdelVarde() {
      Rader = new List<PrisdelVardeRad>();
    }

    /// <summary>
    /// Copies the given rows into a new list; with no arguments it gives an empty list, as the
    /// default constructor does.
    /// </summary>
    public PrisdelVarde(params PrisdelVardeRad[] rad) {
      Rader = new List<PrisdelVardeRad>(rad);
    }

    [DataMember]
    public List<PrisdelVardeRad> Rader { get; set; }
  }
}
