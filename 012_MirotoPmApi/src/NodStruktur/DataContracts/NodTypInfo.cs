/*
 * Node type contract. It carries a short id, a designation and a reference name, plus nested
 * quantity unit and presentation objects; NodInfo.ToString uses its designation as a label prefix.
 */
using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodTypInfo
    {
        /// <summary>
        /// Plain short, so an omitted id reads as 0.
        /// </summary>
        [DataMember]
        public short NodTypId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }

        [DataMember]
        public NodTypMängdInfo MängdEnhet { get; set; }

        [DataMember]
        public NodTypPresentationInfo Presentation { get; set; }
    }
}
