using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar sessionens notifieringsstyrning för en aktör.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class SessionAktörNotifieringStyrningInfo
  {
    /// <summary>
    ///   Typen av notifiering. t.ex. aktuellt status kö.
    /// </summary>
    [DataMember]
    public int NotifieringFunktionTypId { get; set; }

    /// <summary>
    /// Label for NotifieringFunktionTypId, sent alongside the id so clients need no lookup.
    /// </summary>
    [DataMember]
    public string NotifieringFunktionTypBeteckning { get; set; }

    /// <summary>
    ///   Typen av kanal. t.ex. webbportalen.
    /// </summary>
    [DataMember]
    public short NotifieringKanalTypId { get; set; }

    /// <summary>
    /// Label for NotifieringKanalTypId.
    /// </summary>
    [DataMember]
    public string NotifieringKanalTypBeteckning { get; set; }

    /// <summary>
    ///   Anger om aktören kan ändra kanalstyrningen.
    /// </summary>
    [DataMember]
    public bool Ändringsbar { get; set; }

    /// <summary>
    ///   Anger om notifieringsstyrningen som styrs enligt
    ///   perspektivet, är aktiv för kunden även om aktören har notifieringsvalet inaktivt.
    /// </summary>
    [DataMember]
    public bool Distribuera { get; set; }

    /// <summary>
    ///   Anger om aktören har notifieringsvalet aktivt.
    /// </summary>
    [DataMember]
    public bool Aktiv { get; set; }
  }
}
