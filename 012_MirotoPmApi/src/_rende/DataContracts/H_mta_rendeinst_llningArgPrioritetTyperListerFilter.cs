/*
 * Filter with an optional InkluderaÄrendeRadPrioritetId, the InkluderaBorttagna flag and Söktext.
 * None of them sets EmitDefaultValue, so null and false values are still written when serialized.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
    public partial class HämtaÄrendeinställningArgPrioritetTyperListerFilter
    {
        [DataMember]
        public int? InkluderaÄrendeRadPrioritetId { get; set; }

        [DataMember]
        public bool InkluderaBorttagna { get; set; }
        [DataMember]
        public string Söktext { get; set; }
    }
}
