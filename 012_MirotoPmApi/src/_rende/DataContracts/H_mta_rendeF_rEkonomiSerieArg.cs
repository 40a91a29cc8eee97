/*
 * Request contract that extends HämtaÄrendeArgBase with an EkonomiSerieId and an optional Antal. A
 * null Antal is still written, as nil, because EmitDefaultValue keeps its default.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeFörEkonomiSerieArg : HämtaÄrendeArgBase
    {
        #region Snabbkonstruktor
        public HämtaÄrendeFörEkonomiSerieArg() { }
        #endregion

        [DataMember]
        public long EkonomiSerieId { get; set; }

        [DataMember]
        public int? Antal { get; set; }
    }
}
