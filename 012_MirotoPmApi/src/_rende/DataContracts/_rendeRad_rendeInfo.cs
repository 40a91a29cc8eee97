/*
 * Bundles one ÄrendeRadInfo with one ÄrendeInfo so both travel in a single contract.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadÄrendeInfo
    {
        [DataMember]
        public ÄrendeRadInfo ÄrendeRad { get; set; }

        [DataMember]
        public ÄrendeInfo Ärende { get; set; }
    }
}
