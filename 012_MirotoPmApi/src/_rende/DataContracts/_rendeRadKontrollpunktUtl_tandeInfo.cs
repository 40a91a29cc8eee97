/*
 * Statement on a control point of an ärende row. It holds its ids, an optional statement class id,
 * a classification value, a label and an Åtgärdas flag.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    public class ÄrendeRadKontrollpunktUtlåtandeInfo
    {
        [DataMember]
        public long ÄrendeRadKontrollpunktUtlåtandeId { get; set; }

        [DataMember]
        public long ÄrendeId { get; set; }

        [DataMember]
        public short? ÄrendeKontrollpunktUtlåtandeKlassId { get; set; }

        [DataMember]
        public short Klassificiering { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public bool Åtgärdas { get; set; }

        /// <summary>
        /// ÄrendeRadKontrollpunktId is nullable, so a statement can be sent without a row control
        /// point id.
        /// </summary>
        [DataMember]
        public long? ÄrendeRadKontrollpunktId { get; set; }
    }
}
