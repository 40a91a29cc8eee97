/*
 * Describes one education entry: Beskrivning, Lärosäte and Ort, a contact person and phone, an
 * optional Fom–Tom period, and a MarknadUtbildningTypInfo Typ; SessionMarknadAktörInfo.Utbildning
 * holds a list of these.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar sessionsaktörens marknadsutbildning.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class SessionMarknadAktörUtbildningInfo
  {
    [DataMember]
    public long Id { get; set; }

    [DataMember]
    public string Beskrivning { get; set; }

    [DataMember]
    public string Lärosäte { get; set; }

    [DataMember]
    public string Ort { get; set; }

    [DataMember]
    public string Kontaktperson { get; set; }

    [DataMember]
    public string Telefonnummer { get; set; }

    /// <summary>
    /// Either end may be null, leaving the period open on that side.
    /// </summary>
    [DataMember]
    public DateTime? Fom { get; set; }

    [DataMember]
    public DateTime? Tom { get; set; }

    [DataMember]
    public MarknadUtbildningTypInfo Typ { get; set; }
  }
}
