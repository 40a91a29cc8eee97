/*
 * Links an errand to a notification message through three non-nullable long ids.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendeAviseringMeddelandeInfo
{
    [DataMember]
    public long Id { get; set; }

    [DataMember]
    public long ÄrendeId { get; set; }

    [DataMember]
    public long AviseringId { get; set; }
}
