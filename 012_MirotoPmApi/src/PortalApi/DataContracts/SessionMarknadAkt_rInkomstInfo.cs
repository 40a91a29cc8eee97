/*
 * Describes one income entry keyed by an int id: Arbetsgivare with contact person, phone and
 * e-mail, an optional Fom date, an optional decimal MånadsinkomstNetto, and a
 * MarknadInkomstTypInfo Typ that also carries its Grupp.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar sessionsaktörens marknadsinkomst.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class SessionMarknadAktörInkomstInfo
  {
    [DataMember]
    public int MarknadAktörInkomstId { get; set; }

    [DataMember]
    public string Arbetsgivare { get; set; }

    [DataMember]
    public string Kontaktperson { get; set; }

    [DataMember]
    public string Telefonnummer { get; set; }

    [DataMember]
    public string Epost { get; set; }

    [DataMember]
    public DateTime? Fom { get; set; }

    [DataMember]
    public decimal? MånadsinkomstNetto { get; set; }

    [DataMember]
    public MarknadInkomstTypInfo Typ { get; set; }
  }
}
