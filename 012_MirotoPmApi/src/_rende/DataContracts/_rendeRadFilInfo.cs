/*
 * File payload for a row: MimeTyp and raw Data bytes as public fields, both always serialized.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadFilInfo
    {
        [DataMember]
        public string MimeTyp;
        [DataMember]
        public byte[] Data;
    }
}
