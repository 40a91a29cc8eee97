namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Dataobjekt för hämtningsinställning för åtgärdsorsakstyp.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeinställningArgOrsak
    {
        /// <summary>
        /// Hämtar eller sätter HämtaÅtgärdOrsakTypLista
        /// </summary>
        [DataMember]
        public bool HämtaÅtgärdOrsakTypLista { get; set; }
    }
}
