/*
 * Holds a long Id and nullable flags Borgensman, Deposition and Kapital, so each flag can be true,
 * false or null distinctly.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som förmedlar ekonomidelen
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/fastighet/ws/1")]
  public class SessionMarknadAktörEkonomiInfo
  {
    [DataMember]
    public long Id { get; set; }

    [DataMember]
    public bool? Borgensman { get; set; }

    [DataMember]
    public bool? Deposition { get; set; }

    [DataMember]
    public bool? Kapital { get; set; }
  }
}
