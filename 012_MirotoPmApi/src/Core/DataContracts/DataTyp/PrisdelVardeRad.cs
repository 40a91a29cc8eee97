/*
 * One row naming a price component by its long id, with an optional creation time.
 */
using System.Runtime.Serialization;
using System;

namespace Miroto.Pm.Api.Core.DataContracts.DataTyp {

  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class PrisdelVardeRad {

    [DataMember]
    public DateTime? Skapad { get; set; }

    [DataMember]
    public long PrisdelId { get; set; }
  }
}
