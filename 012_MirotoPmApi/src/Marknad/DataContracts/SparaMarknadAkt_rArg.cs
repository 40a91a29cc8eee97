/*
 * Data contract for an actor record with a nullable AktörId and Borttagen. Skapad is a
 * non-nullable date, so it reads as DateTime.MinValue when the member is absent.
 */
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAktörArg
  {
    [DataMember()]
    public long? AktörId { get; set; }

    [DataMember()]
    public DateTime? Borttagen { get; set; }

    [DataMember()]
    public DateTime Skapad { get; set; }
  }
}
