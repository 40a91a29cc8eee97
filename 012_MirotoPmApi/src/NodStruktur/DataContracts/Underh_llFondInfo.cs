/*
 * Three int balances for the node given by NodId, so the amounts carry no fractional part. The
 * contract stores each balance separately and does not derive one from another.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class UnderhållFondInfo
    {
        [DataMember]
        public long NodId { get; set; }
        [DataMember]
        public int Saldo { get; set; }
        [DataMember]
        public int PreliminärtBeställtSaldo { get; set; }
        [DataMember]
        public int TillgängligtFondSaldo { get; set; }
    }
}
