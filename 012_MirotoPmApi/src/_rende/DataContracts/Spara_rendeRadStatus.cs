/*
 * Save argument of ten change-wrapped members, two ChangeBool and eight ChangeNullableDateTime,
 * with no logic of its own.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadStatus : IExtensibleDataObject
    {
        /// <summary>
        /// Every member has EmitDefaultValue = false, so a member left null is not written and the
        /// receiver sees it as absent. A non-null wrapper is always written, whatever value it
        /// holds.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeBool Borttagen { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public ChangeBool Temporär { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDateTime Inkommen { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDateTime KlarSenast { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDateTime PlaneradStart { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDateTime PlaneradKlar { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDateTime UtfördGodkänd { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDateTime FakturaInkommen { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDateTime FakturaGodkänd { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDateTime BetaldGodkänd { get; set; }

        /// <summary>
        /// The explicit implementation keeps unknown elements for a round trip without exposing
        /// them as a public property.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
