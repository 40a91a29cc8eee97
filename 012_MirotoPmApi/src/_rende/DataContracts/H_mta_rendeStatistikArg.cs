/*
 * Statistics query arguments whose filters are all nullable or an array. The three boolean flags
 * fall back to false when a caller leaves them out.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class HämtaÄrendeStatistikArg
{
    [DataMember]
    public long? AktörId { get; set; }

    [DataMember]
    public DateTime? Datum { get; set; }

    [DataMember]
    public int? ÄrendeKlassId { get; set; }

    [DataMember]
    public int[] ProcessDefinitionStegIdLista { get; set; }

    [DataMember]
    public bool HämtaEndastAktiva { get; set; }

    [DataMember]
    public bool HämtaEndastFörfallna { get; set; }

    [DataMember]
    public bool HämtaAvserSökväg { get; set; }
}
