namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Nodklass i en del av ärenderadens nodstig.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadNodStigDelNodKlass
    {
        /// <summary>
        /// Hämtar eller sätter nodklassens id.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int NodKlassId { get; set; }
    }
}
