/*
 * Returns the two lists of parties that can be responsible for a node guarantee: internal
 * organisational units and external companies. Either array may be null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Innehåll informationen om inställningarna för nodgaranti.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeinställningInfoNodGaranti
    {
        [DataMember]
        public ÄrendeAktörOrganisationsenhetInfo[] InterntGarantiansvarigLista { get; set; }

        [DataMember]
        public ÄrendeAktörExterntBolagInfo[] ExterntGarantiansvarigLista { get; set; } 
    }
}
