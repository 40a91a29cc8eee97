/*
 * Measurements keyed by nodId, with nullable height, area and flag. The lower-case member names
 * are the wire names, and SparaNodInfoDataUtrymme repeats them.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataUtrymme
    {
        [DataMember]
        public long nodId { get; set; }
        [DataMember]
        public decimal? takhöjd { get; set; }
        [DataMember]
        public decimal? yta { get; set; }
        [DataMember]
        public bool? normalTakhöjd { get; set; }
    }
}
