/*
 * Groups the three market catalogues as arrays of income, housing and education types, each entry
 * carrying its own Id, SystemName and Språk; MarknadKonfigurationInfo.Typ holds one.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar marknadstyper.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class MarknadTypInfo
  {
    [DataMember]
    public MarknadInkomstTypInfo[] Inkomsttyp { get; set; }

    [DataMember]
    public MarknadBoendeTypInfo[] Boendetyp { get; set; }

    [DataMember]
    public MarknadUtbildningTypInfo[] Utbildningtyp { get; set; }
  }
}
