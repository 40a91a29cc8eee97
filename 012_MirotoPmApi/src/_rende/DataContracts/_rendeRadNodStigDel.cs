namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// En del av ärenderadens nodstig.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadNodStigDel
    {
        /// <summary>
        /// Hämtar eller sätter noden.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ÄrendeRadNodStigDelNod Nod { get; set; }

        /// <summary>
        /// Hämtar eller sätter nodklassen.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ÄrendeRadNodStigDelNodKlass NodKlass { get; set; }
    }
}
