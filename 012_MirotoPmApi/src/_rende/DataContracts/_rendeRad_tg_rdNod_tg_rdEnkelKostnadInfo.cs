namespace Miroto.Pm.Api.Ärende.DataContracts;

using System.Runtime.Serialization;

/// <summary>
/// ÄrendeRadÅtgärdNodÅtgärdEnkelKostnadInfo.
/// </summary>
[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
public class ÄrendeRadÅtgärdNodÅtgärdEnkelKostnadInfo
{
    /// <inheritdoc cref="Miroto.Pm.Common.Ärende.Domain.ÄrendeRadÅtgärdNodÅtgärdEnkelKostnad.KundKostnad" />
    [DataMember]
    public decimal? KundKostnad { get; set; }

    /// <inheritdoc cref="Miroto.Pm.Common.Ärende.Domain.ÄrendeRadÅtgärdNodÅtgärdEnkelKostnad.FaktiskKostnad" />
    [DataMember]
    public decimal? FaktiskKostnad { get; set; }
}
