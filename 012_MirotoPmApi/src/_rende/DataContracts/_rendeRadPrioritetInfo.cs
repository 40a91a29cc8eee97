/*
 * Data contract wrapping a single ÄrendeRadPrioritetTypInfo under PrioritetTyp, so the priority
 * type arrives nested one level down.
 */
using System.Runtime.Serialization;
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadPrioritetInfo
    {
        [DataMember]
        public ÄrendeRadPrioritetTypInfo PrioritetTyp { get; set; }
    }
}
