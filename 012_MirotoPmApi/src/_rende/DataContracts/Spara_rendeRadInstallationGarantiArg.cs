namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    using Miroto.Pm.Api.Grund.DataContracts;

    /// <summary>
    /// Parametrar i uppdatering ärendeinstallationsinfo och garantiinfo.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadInstallationGarantiArg
    {
        /// <summary>
        /// ÄrendeRadInstallation.
        /// </summary>
        [DataMember]
        public SparaÄrendeRadInstallationArg ÄrendeRadInstallation { get; set; }

        /// <summary>
        /// ÄrendeRadGaranti.
        /// </summary>
        [DataMember]
        public SparaÄrendeRadGaranti ÄrendeRadGaranti { get; set; }
    }
}
