/*
 * Save argument for an ärende's status and dates. Each date or flag is a change wrapper from
 * Grund.DataContracts, and every member sets EmitDefaultValue to false. A member left at its
 * default is therefore not serialized, and only what the caller sets is sent. Unknown members are
 * kept through IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class SparaÄrendeArgStatus : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public Grund.DataContracts.ChangeBool Borttagen { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Grund.DataContracts.ChangeBool Temporär { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Grund.DataContracts.ChangeDateTime ÄrendeInkommen { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Grund.DataContracts.ChangeDateTime ÄrendeKlarSenast { get; set; }

        /// <summary>
        /// The planned dates use the nullable-date wrapper, while ÄrendeInkommen and
        /// ÄrendeKlarSenast use the plain date wrapper.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Grund.DataContracts.ChangeNullableDateTime ÄrendePlaneradStart { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Grund.DataContracts.ChangeNullableDateTime ÄrendePlaneradKlar { get; set; }

        /// <summary>
        /// These are plain booleans, so false is not written. A missing member deserializes to
        /// false, so the receiver sees the same value either way.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Boolean MedNyNodKlass { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Boolean BokaLogg { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
