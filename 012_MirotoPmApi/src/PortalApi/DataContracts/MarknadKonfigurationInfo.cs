/*
 * Bundles the market type catalogue in MarknadTypInfo with an array of MarknadSpråkInfo language
 * entries.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar marknadskonfiguration.
  /// </summary>
  public class MarknadKonfigurationInfo
  {
    [DataMember]
    public MarknadTypInfo Typ { get; set; }

    [DataMember]
    public MarknadSpråkInfo[] Språk { get; set; }
  }
}
