/*
 * Describes one entity in a graph lookup result: its Sökväg, Nummer and designations, plus a
 * Relaterat list of GrafEntitetRelateratInfo entries. All contracts here share one XML namespace,
 * so changing it changes the wire contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class GrafEntitetInfo
    {
        [DataMember]
        public string Sökväg { get; set; }
        /// <summary>
        /// Nullable, so this flag has three wire states: true, false or nil.
        /// </summary>
        [DataMember]
        public bool? Huvudentitet { get; set; }
        [DataMember]
        public string Nummer { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string Underbeteckning { get; set; }
        [DataMember]
        public List<GrafEntitetRelateratInfo> Relaterat { get; set; }
        [DataMember]
        public bool TillåtUppslag { get; set; }
    }
}
