/*
 * Holds a long Id with nullable AntalVuxna and AntalBarn counts, so an unknown count (null)
 * differs from a count of 0.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar sessionsaktörens marknadshushåll.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class SessionMarknadAktörHushållInfo
  {
    [DataMember]
    public long Id { get; set; }

    [DataMember]
    public int? AntalVuxna { get; set; }

    [DataMember]
    public int? AntalBarn { get; set; }
  }
}
