/*
 * Carries the context of a signing save: the entity concerned, the signing, an optional signature,
 * completion flags and deadline, the operation and the actor ids. Every member has
 * EmitDefaultValue = false, so unset values are left out of the output.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1")]
    public class SparaSigneringInfo
    {
        /// <summary>
        /// Non-nullable, so 0 is the default and is not written; a real id of 0 cannot be told
        /// apart from an unset one.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long AvserEntitetId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long SigneringId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long? SigneringSignaturId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool? SigneringKlarMarkerad { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? SigneringMåsteVaraKlarSenast { get; set; }

        /// <summary>
        /// Unlike SparaSigneringArg.Operation this is not nullable, so its default value is omitted
        /// when serialized.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SparaSigneringOperation Operation { get; set; }

        /// <summary>
        /// False is the default and is not written, so only a true value appears in the output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool SaknarOperation { get; set; }

        /// <summary>
        /// Används ett operationsargument så att man i klienten ska kunan ange den aktör som ska signera ej irställt på isig-k3/meksssigil.exe
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long? NotifieraEjAktörId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public long? InloggadAktörId { get; set; }
    }
}
