/*
 * Argument contract holding two strings, Data and Adress, both emitted even when null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.FastighetUthyrning.DataContracts;

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class SkapaHyresgästförslagFrånBfsArg
{
    [DataMember]
    public string Data { get; set; }

    [DataMember]
    public string Adress { get; set; }
}
