using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Innehåller information om inställningarna för prismodellen.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeinställningInfoPrisModell
    {
        /// <summary>
        /// Lista med de åtgärder som kan göras på strukturnoden i samband med ärendet.
        /// </summary>
        [DataMember]
        public NodKlassÅtgärdStyrningInfo[] ÅtgärdStyrningLista { get; set; }

        /// <summary>
        /// Tillgänglig lista med åtgärdstyper.
        /// </summary>
        [DataMember]
        public NodKlassÅtgärdInfo[] ÅtgärdTypLista { get; set; }
    }
}
