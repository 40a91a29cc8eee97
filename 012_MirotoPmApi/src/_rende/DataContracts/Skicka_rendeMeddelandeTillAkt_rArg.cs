namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Parametrar i skicka ärende meddelande till aktör.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SkickaÄrendeMeddelandeTillAktörArg
    {
        /// <summary>
        /// Ärendets id.
        /// </summary>
        [DataMember]
        public long ÄrendeId { get; set; }

        /// <summary>
        /// Hämtar eller sätter om ärendet är inflyttande HG. Detta påverkar hur personuppgifterna hämtas till mallen för mejlet.
        /// </summary>
        [DataMember]
        public bool InflyttandeHG { get; set; }

        /// <summary>
        /// Aktörens id.
        /// </summary>
        [DataMember]
        public long? AktörId { get; set; }

        /// <summary>
        /// Hämtar eller sätter om arkiverade filer ska skickas
        /// </summary>
        [DataMember]
        public bool SkickaArkiverat { get; set; }
    }
}
