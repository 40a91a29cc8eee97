/*
 * Describes one income type with Id, Beteckning, SystemName and Språk, and nests its
 * MarknadInkomstTypGruppInfo so each income type carries its group; MarknadTypInfo.Inkomsttyp
 * lists these and SessionMarknadAktörInkomstInfo.Typ points to one.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar marknadsinkomsttyp för lediga bostäder.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class MarknadInkomstTypInfo
  {
    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public string Beteckning { get; set; }

    [DataMember]
    public string SystemName { get; set; }

    [DataMember]
    public MarknadInkomstTypGruppInfo Grupp { get; set; }

    [DataMember]
    public MarknadSpråkInfo Språk { get; set; }
  }
}
