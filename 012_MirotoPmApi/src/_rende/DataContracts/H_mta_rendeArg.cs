/*
 * Extends the inherited request contract with one optional AnnanEgenAktörId member, null when not
 * sent.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.supplier.example/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeArg : HämtaÄrendeArgBase
    {
        [DataMember] public long? AnnanEgenAktörId { get; set; }
    }
}
