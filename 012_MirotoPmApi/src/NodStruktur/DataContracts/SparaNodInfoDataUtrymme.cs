/*
 * Repeats NodInfoDataUtrymme's lower-case member names. takhöjd, yta and normalTakhöjd are wrapped
 * in Change from the Grund contracts, while nodId stays a plain long.
 */
using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaNodInfoDataUtrymme
    {
        [DataMember]
        public long nodId { get; set; }
        [DataMember]
        public Change<decimal?> takhöjd { get; set; }
        [DataMember]
        public Change<decimal?> yta { get; set; }
        [DataMember]
        public Change<bool?> normalTakhöjd { get; set; }
    }
}
