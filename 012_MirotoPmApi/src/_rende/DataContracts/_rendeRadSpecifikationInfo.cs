namespace Miroto.Pm.Api.Ärende.DataContracts;

using System.Runtime.Serialization;

/// <summary>
/// ÄrendeRadSpecifikationInfo.
/// </summary>
[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
public class ÄrendeRadSpecifikationInfo
{
    /// <summary>
    /// ÄrendeRadSpecifikation.Specifikation.
    /// </summary>
    [DataMember]
    public string Specifikation { get; set; }
}
