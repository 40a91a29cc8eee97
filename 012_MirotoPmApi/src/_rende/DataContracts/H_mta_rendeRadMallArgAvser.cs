namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Vad hämtningen av ärenderadmall avser.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeRadMallArgAvser
    {
        /// <summary>
        /// Hämtar eller sätter noden.
        /// </summary>
        [DataMember]
        public HämtaÄrendeRadMallArgAvserNod Nod { get; set; }
    }
}
