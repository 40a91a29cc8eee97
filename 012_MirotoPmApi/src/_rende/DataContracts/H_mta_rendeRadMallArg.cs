namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Parametrar för hämtning av ärenderadmall.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeRadMallArg
    {
        /// <summary>
        /// Hämtar eller sätter vad hämtningen avser.
        /// </summary>
        [DataMember]
        public HämtaÄrendeRadMallArgAvser Avser { get; set; }

        /// <summary>
        /// Hämtar eller sätter om processtegshändelser ska hämtas.
        /// </summary>
        [DataMember]
        public bool HämtaProcessStegHändelser { get; set; }
    }
}
