using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Mängder som är valbara för nodtypen
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodTypMängdInfo
    {
        /// <summary>
        /// Ett unikt nummer som identifierar posten, används vid ändring av en post
        /// </summary>
        [DataMember]
        public short NodTypMängdId { get; set; }
        /// <summary>
        /// Vilken mängdenhet som valts
        /// </summary>
        [DataMember]
        public int EnhetId { get; set; }
        /// <summary>
        /// Vilken mängdenhet som valts
        /// </summary>
        [DataMember]
        public string EnhetBeteckning { get; set; }
        /// <summary>
        /// Vilken mängdenhet som valts
        /// </summary>
        [DataMember]
        public string EnhetReferensnamn { get; set; }
        /// <summary>
        /// Vilken mängdenhet som valts
        /// </summary>
        [DataMember]
        public string EnhetEtikett { get; set; }
        /// <summary>
        /// Om mängdenheten finns valbar vid nyskapande av noden eller inte
        /// </summary>
        [DataMember]
        public ChangeBool EnhetValbarVidNy { get; set; }
    }
}
