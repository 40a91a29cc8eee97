/*
 * Data contract describing the source of a time entry: two int ids, a type system name and
 * Beteckning, and a number and a description string.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ärende.ServiceContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class TidsredovisningKällaInfo
    {
        [DataMember]
        public int KällaId { get; set; }
        [DataMember]
        public int KällaTypId { get; set; }
        [DataMember]
        public string KällaTypSystemName { get; set; }
        [DataMember]
        public string KällaTypBeteckning { get; set; }
        /// <summary>
        /// Kept as a string, so values with leading zeros or letters, such as 0042, survive
        /// unchanged.
        /// </summary>
        [DataMember]
        public string KällaNummer { get; set; }
        [DataMember]
        public string KällaBeskrivning { get; set; }
    }
}
