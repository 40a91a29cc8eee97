/*
 * Describes one Samtycke as DataMembers: type and version ids, short and full text, a short
 * Versionsnummer, and the flags Accepterad, GammalVersionAccepterad and BehöverAccepteras.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class MarknadSamtyckeEgenStatusInfoSamtycke
  {
    [DataMember]
    public string Id { get; set; }
    [DataMember]
    public int SamtyckeTypId { get; set; }
    [DataMember]
    public int? SamtyckeTypVersionId { get; set; }
    [DataMember]
    public string KortText { get; set; }
    [DataMember]
    public string Text { get; set; }
    [DataMember]
    public short Versionsnummer { get; set; }
    [DataMember]
    public string Beteckning { get; set; }
    /// <summary>
    /// The class does not derive the three flags from comparing this id with SamtyckeTypVersionId.
    /// Each flag is set on its own.
    /// </summary>
    [DataMember]
    public int? AccepteradSamtyckeTypVersionId { get; set; }
    [DataMember]
    public bool Accepterad { get; set; }
    [DataMember]
    public bool GammalVersionAccepterad { get; set; }
    [DataMember]
    public bool BehöverAccepteras { get; set; }
  }
}
