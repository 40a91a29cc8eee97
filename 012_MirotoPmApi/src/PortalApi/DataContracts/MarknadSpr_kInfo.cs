/*
 * Carries a language as Id, Beteckning and KortBeteckning, built either from placeholders or from
 * three given values.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar språk.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class MarknadSpråkInfo
  {
    public MarknadSpråkInfo()
    {
      // Placeholders for an instance built without arguments; DataContractSerializer skips
      // constructors, so deserialized gaps read 0 and null instead.
      Id = -1;
      Beteckning = "n/a";
      KortBeteckning = "n/a";
    }

    public MarknadSpråkInfo(int id, string beteckning, string kortBeteckning)
    {
      Id = id;
      Beteckning = beteckning;
      KortBeteckning = kortBeteckning;
    }

    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public string Beteckning { get; set; }

    [DataMember]
    public string KortBeteckning { get; set; }
  }
}
