/*
 * Request flags for node data properties.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaDataEgenskapEnkelArg
    {
        [DataMember]
        public bool HämtaDataEgenskapEnkel { get; set; }
        /// <summary>
        /// Starts as true when an instance is created with new, while the other flag starts as
        /// false.
        /// </summary>
        [DataMember]
        public bool HämtaDataEgenskaperTomma { get; set; } = true;
    }
}
