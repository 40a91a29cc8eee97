namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Identifierande av ärendet.
    /// </summary>
    [DataContract(Namespace = "http://schemas.pmvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeIdentifikationInfo
    {
        /// <summary>
        /// Externt nummer på ärendet.
        /// </summary>
        [DataMember]
        public string ÄrendeNummer { get; set; }

        /// <summary>
        /// Ytterligare kompletterande information för identifiera ärendet.
        /// </summary>
        [DataMember]
        public string Underbeteckning { get; set; }
    }
}
