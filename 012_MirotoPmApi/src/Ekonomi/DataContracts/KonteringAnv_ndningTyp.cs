/*
 * Carries one KonteringAnvändningTyp record as a data contract; EmitDefaultValue=false leaves a
 * KonteringAnvändningTypId of 0 and null strings out of the serialized output.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts;

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class KonteringAnvändningTypInfo
{
    [DataMember(EmitDefaultValue = false)]
    public int KonteringAnvändningTypId { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Beteckning { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Referensnamn { get; set; }
}
