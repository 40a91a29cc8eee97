/*
 * Describes one housing interest of the session actor with Nummer, Adress, Status and an optional
 * Skapad date.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar sessionsaktörens bostadsintressen.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class SessionMarknadAktörIntresseInfo
  {
    [DataMember]
    public long MarknadAktörIntresseId { get; set; }

    /// <summary>
    /// Non-nullable, so an entry without a Borttagen value carries DateTime.MinValue rather than
    /// null.
    /// </summary>
    [DataMember]
    public DateTime Borttagen { get; set; }

    [DataMember]
    public string Nummer { get; set; }

    [DataMember]
    public DateTime? Skapad { get; set; }

    [DataMember]
    public string Adress { get; set; }

    [DataMember]
    public string Status { get; set; }
  }
}
