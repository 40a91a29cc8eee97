using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar aktörsrelaterad information för parterna inom marknadsfunktionen.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class SessionAktörInfo
  {
    /// <summary>
    /// First name, surname and number of the session actor. Null members are emitted as nil.
    /// </summary>
    [DataMember]
    public string Namn { get; set; }

    [DataMember]
    public string Efternamn { get; set; }

    [DataMember]
    public string Nummer { get; set; }
  }
}
