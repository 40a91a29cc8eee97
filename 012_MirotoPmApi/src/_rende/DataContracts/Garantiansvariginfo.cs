namespace Miroto.Pm.Api.Ärende.DataContracts;

using System.Runtime.Serialization;

/// <summary>
/// Innehåller information om Garantiansvarig.
/// </summary>
[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
public class Garantiansvariginfo
{
    /// <summary>
    /// Garantiansvariginfo.
    /// </summary>
    [DataMember]
    public ExternGarantiAnsvarigInfo[] ExternGarantiAnsvarig { get; set; }

    /// <summary>
    /// Garantiansvariginfo.
    /// </summary>
    [DataMember]
    public InternGarantiAnsvarigInfo[] InternGarantiAnsvarig { get; set; }
}
