/*
 * Filter values for a list request: Söktext, an optional InkluderaNyckelhanteringTypId and the
 * InkluderaBorttagna flag, each marked as a data member.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    public partial class HämtaÄrendeinställningArgNyckelhanteringFilter
    {
        [DataMember]
        public string Söktext { get; set; }

        [DataMember]
        public int? InkluderaNyckelhanteringTypId { get; set; }

        [DataMember]
        public bool InkluderaBorttagna { get; set; }
    }
}
