namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    using Miroto.Pm.Api.Grund.DataContracts;

    /// <summary>
    /// Parametrar i uppdatering ärendeinstallationsinfo.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadInstallationArg
    {
        /// <summary>
        /// ÄrendeRadInstallation.ÄrendeRadInstallationId
        /// </summary>
        [DataMember]
        public int ÄrendeRadInstallationId { get; set; }

        /// <summary>
        /// ÄrendeRadInstallation.Tillverkare.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Tillverkare;

        /// <summary>
        /// TillverkareId
        /// </summary>
        [DataMember]
        public ChangeNullableInt TillverkareId { get; set; }

        /// <summary>
        /// ÄrendeRadInstallation.Modellnummer
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Modellnummer { get; set; }

        /// <summary>
        /// ÄrendeRadInstallation.Produktnummer
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Produktnummer { get; set; }

        /// <summary>
        /// ÄrendeRadInstallation.Serienummer
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Serienummer { get; set; }

        /// <summary>
        /// Ärenderadens installation.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public SparaÄrendeRadGaranti Garanti { get; set; }
    }
}
