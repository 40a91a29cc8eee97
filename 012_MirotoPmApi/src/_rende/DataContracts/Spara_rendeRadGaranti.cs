namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    using Miroto.Pm.Api.Grund.DataContracts;

    /// <summary>
    /// SparaÄrendeRadGaranti.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadGaranti
    {
        /// <summary>
        /// SparaÄrendeRadGaranti.ÄrendeRadGarantiId
        /// </summary>
        [DataMember]
        public ChangeNullableInt ÄrendeRadGarantiId { get; set; }

        /// <summary>
        /// SparaÄrendeRadGaranti.GarantiTom.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDateTime GarantiTom;

        /// <summary>
        /// Ärenderadens FöljerNodGaranti.
        /// </summary>
        [DataMember]
        public ChangeLong FöljerNodGaranti { get; set; }

        /// <summary>
        /// Ärenderadens InterntGarantiansvarig.
        /// </summary>
        [DataMember]
        public ChangeNullableLong InterntGarantiAnsvarigId { get; set; }

        /// <summary>
        /// Ärenderadens ExterntGarantiansvarig.
        /// </summary>
        [DataMember]
        public ChangeNullableLong ExterntGarantiAnsvarigId { get; set; }

        /// <summary>
        /// ÄrendeRadGaranti.Borttagen
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeDateTime Borttagen;
    }
}
