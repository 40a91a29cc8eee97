namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Nod i en del av ärenderadens nodstig.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadNodStigDelNod
    {
        /// <summary>
        /// Hämtar eller sätter nodens id.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long NodId { get; set; }
    }
}
