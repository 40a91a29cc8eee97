namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;
    using Miroto.Pm.Api.Grund.DataContracts;
    using Miroto.Pm.Api.NodStruktur.DataContracts;

    /// <summary>
    /// Dataobjekt för NodInstallation
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadInstallationInfo
    {
        /// <summary>
        /// ÄrendeRadInstallationInfo.Installerad
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDateTime Installerad;

        /// <summary>
        /// ÄrendeRadInstallationInfo.TillverkareFritext
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString TillverkareFritext;

        /// <summary>
        /// ÄrendeRadInstallationInfo.ÄrendeRadInstallationId
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? ÄrendeRadInstallationId { get; set; }

        /// <summary>
        /// ÄrendeRadInstallationInfo.NodInstallationId
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long? NodInstallationId { get; set; }

        /// <summary>
        /// ÄrendeRadInstallationInfo.Modellnummer
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Modellnummer { get; set; }

        /// <summary>
        /// ÄrendeRadInstallationInfo.Produktnummer
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Produktnummer { get; set; }

        /// <summary>
        /// ÄrendeRadInstallationInfo.Serienummer
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeString Serienummer { get; set; }

        /// <summary>
        /// ÄrendeRadInstallationInfo.Tillverkare.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public TillverkareInfo Tillverkare { get; set; }

        /// <summary>
        /// ÄrendeRadInstallationInfo.NodBeteckning.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string FrånNodBeteckning { get; set; }

        /// <summary>
        /// ÄrendeRadInstallationInfo.NodNodTypBeteckning.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string FrånNodNodTypBeteckning { get; set; }

        /// <summary>
        /// Indikerar om garantin för installation kommer ifrån Nodstruktur. Ska endast visas i ärendeback
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool GarantiFomFrånNod { get; set; }
    }
}
