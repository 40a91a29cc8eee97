using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Flags that choose which warranty-owner lists are filled in ÄrendeinställningInfoNodGaranti.
    /// A false flag leaves that list unfetched.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeinställningArgNodGaranti
    {
        /// <summary>
        /// Hämtar lista med Intern garantiansvarig via NodInternGarantiAnsvarigTyp
        /// </summary>
        [DataMember]
        public bool HämtaInterntGarantiansvarigLista { get; set; }

        /// <summary>
        /// Hämtar lista med Extern Garantiansvarig via NodExternGarantAnsvarigTyp
        /// </summary>
        [DataMember]
        public bool HämtaExterntGarantiansvarigLista { get; set; } 
    }
}
