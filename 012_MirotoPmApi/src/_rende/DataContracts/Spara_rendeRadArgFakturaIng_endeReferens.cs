/*
 * Save argument for an incoming invoice reference on a row; every member is omitted from the
 * message when it holds its default value.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Has no Namespace, so it serializes under the serializer's default namespace built from its
    /// CLR namespace, unlike the contracts around it.
    /// </summary>
    [DataContract]
    public class SparaÄrendeRadArgFakturaIngåendeReferens
    {
        [DataMember(EmitDefaultValue = false)] public int? Id { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Nummer { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeNullableLong SkickaTillAktörId { get; set; }
        [DataMember(EmitDefaultValue = false)] public DateTime? Borttagen { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool SlåEjUppStandardBolag { get; set; }
    }
}
