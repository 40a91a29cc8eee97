/*
 * Reports one notification channel's state: its type, whether it was notified, UTC KlarUtc and
 * ÖvergivenUtc times, and subject and body text.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar notifieringskanaler.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class NotifieringKanalInfo
  {
    [DataMember(EmitDefaultValue = false)]
    public NotifieringKanalTypInfo Typ { get; set; }

    /// <summary>
    /// With EmitDefaultValue false, a false Notifierad and any null member are left out of the
    /// message, and readers get false or null back.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool Notifierad { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public DateTime? KlarUtc { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public DateTime? ÖvergivenUtc { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Ämne { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Brödtext { get; set; }
  }
}
