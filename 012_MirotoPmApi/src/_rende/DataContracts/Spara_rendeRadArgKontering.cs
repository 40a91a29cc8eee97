/*
 * Save argument for one ÄrendeRad kontering: an optional ÄrendeRadKonteringId, Change-wrapped
 * BolagId, KonteringId, KonteringTypId and Kostnad, and five action flags. Every member is omitted
 * at its default, so a flag is transmitted only when it is true.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgKontering
    {
        [DataMember(EmitDefaultValue = false)] public int? ÄrendeRadKonteringId { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeLong BolagId { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeNullableLong KonteringId { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeNullableInt KonteringTypId { get; set; }
        [DataMember(EmitDefaultValue = false)] public ChangeNullableDecimal Kostnad { get; set; }
        /// <summary>
        /// The five flags below are independent booleans, and the contract itself sets no order or
        /// precedence among them.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public bool UppdateraÄrendeRad { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool RensaUtkastÄndringId { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool Tabort { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool RensaÄrendeRadKontering { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool HämtaStandard { get; set; }
    }
}
