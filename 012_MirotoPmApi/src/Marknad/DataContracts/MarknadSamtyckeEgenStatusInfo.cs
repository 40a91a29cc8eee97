/*
 * Wraps a list of MarknadSamtyckeEgenStatusInfoSamtycke entries as one DataContract. Samtycken is
 * null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class MarknadSamtyckeEgenStatusInfo
  {
    [DataMember]
    public List<MarknadSamtyckeEgenStatusInfoSamtycke> Samtycken { get; set; }
  }
}
