/*
 * Argument contract with three int ids that arrive as 0 when unset, plus two nullable SistaNod
 * values that may be sent as nil.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PrisÄndring;

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class HämtaRestVärdeArg
{
    [DataMember]
    public int ÄrendeRadId { get; set; }

    [DataMember]
    public int ÅtgärdTypId { get; set; }

    [DataMember]
    public int NodKlassÅtgärdStyrningId { get; set; }

    [DataMember]
    public long? SistaNodItINodStig { get; set; }

    [DataMember]
    public int? SistaNodKlassIdINodStig { get; set; }
}
