/*
 * Aggregates a session actor's market data under an optional MarknadAktörId: single Boende,
 * Ekonomi and Hushåll parts plus lists of Utbildning and Inkomst entries; the Typ fields inside
 * housing, education and income point at the catalogue entry types MarknadTypInfo carries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar aktörsrelaterad information för parterna inom marknadsfunktionen.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class SessionMarknadAktörInfo
  {
    [DataMember]
    public long? MarknadAktörId { get; set; }

    [DataMember]
    public SessionMarknadAktörBoendeInfo Boende { get; set; }

    [DataMember]
    public SessionMarknadAktörEkonomiInfo Ekonomi { get; set; }

    [DataMember]
    public SessionMarknadAktörHushållInfo Hushåll { get; set; }

    [DataMember]
    public List<SessionMarknadAktörUtbildningInfo> Utbildning { get; set; }

    [DataMember]
    public List<SessionMarknadAktörInkomstInfo> Inkomst { get; set; }
  }
}
