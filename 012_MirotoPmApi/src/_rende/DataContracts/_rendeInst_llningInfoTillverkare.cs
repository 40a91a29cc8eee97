/*
 * Wraps the manufacturer list returned by a settings request; it may be null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendeinställningInfoTillverkare
{
    [DataMember]
    public ÄrendeAktörTillverkareInfo[] TillverkareLista { get; set; }
}
