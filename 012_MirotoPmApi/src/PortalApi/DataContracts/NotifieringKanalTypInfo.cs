/*
 * Names a notification channel type by SystemName and Beteckning with a Hjälptext;
 * NotifieringKanalInfo.Typ embeds one, and null members are omitted when serialized.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar typer av notifieringskanaler.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class NotifieringKanalTypInfo
  {
    [DataMember(EmitDefaultValue = false)]
    public string SystemName { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Beteckning { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Hjälptext { get; set; }
  }
}
