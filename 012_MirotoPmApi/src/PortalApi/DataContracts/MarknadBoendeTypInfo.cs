/*
 * Describes one housing type as an integer Id, Beteckning and SystemName with a Språk reference;
 * MarknadTypInfo.Boendetyp lists these and SessionMarknadAktörBoendeInfo.Typ references one.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar marknadsboendetyp för lediga bostäder.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class MarknadBoendeTypInfo
  {
    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public string Beteckning { get; set; }

    [DataMember]
    public string SystemName { get; set; }

    [DataMember]
    public MarknadSpråkInfo Språk { get; set; }
  }
}
