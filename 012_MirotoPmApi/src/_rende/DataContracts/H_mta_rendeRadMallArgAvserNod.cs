namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Noden som hämtningen av ärenderadmall avser.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeRadMallArgAvserNod
    {
        /// <summary>
        /// Hämtar eller sätter nodstigen.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ÄrendeRadNodStigDel[] Nodstig { get; set; }

        /// <summary>
        /// Hämtar eller sätter huvudentitetens nod id.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long HuvudEntitetNodId { get; set; }
    }
}
