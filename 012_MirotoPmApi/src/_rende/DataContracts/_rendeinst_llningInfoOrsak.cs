namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Dataobjekt för inställningsinformation för ärendeåtgärdsorsaker.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeinställningInfoOrsak
    {
        /// <summary>
        /// Hämtar eller sätter ÅtgärdOrsakTypLista
        /// </summary>
        [DataMember]
        public ÄrendeÅtgärdOrsakTypInfo[] ÅtgärdOrsakTypLista { get; set; }
    }
}
