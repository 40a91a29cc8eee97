/*
 * Contract for one UtrustningKlassDetaljTyp entry: an Id, an optional Borttagen date, the
 * UtrusningKlassId, a Kod and a Beteckning; it lacks ExtensionData, so unknown elements are
 * ignored.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class UtrustningKlassDetaljTypInfo
  {
    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public DateTime? Borttagen { get; set; }

    [DataMember]
    public int UtrusningKlassId { get; set; }

    [DataMember]
    public string Kod { get; set; }

    [DataMember]
    public string Beteckning { get; set; }
  }
}
