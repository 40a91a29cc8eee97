using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar grupp av marknadsinkomsttyper för lediga bostäder.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class MarknadInkomstTypGruppInfo
  {
    /// <summary>
    /// The lookup ids in this file and its siblings are plain ints. An unset id is sent as 0.
    /// </summary>
    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public string Beteckning { get; set; }

    [DataMember]
    public string SystemName { get; set; }

    /// <summary>
    /// Language of the labels. See MarknadSpråkInfo for the values an unset language takes.
    /// </summary>
    [DataMember]
    public MarknadSpråkInfo Språk { get; set; }
  }
}
