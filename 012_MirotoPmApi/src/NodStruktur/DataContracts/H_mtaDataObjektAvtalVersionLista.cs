/*
 * Request argument for fetching AvtalVersion lists. It has three independent period flags, three
 * inclusion flags and a nested HämtaNodDetaljeradArg for the agreement detail. Every flag is false
 * unless the caller sets it.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaDataObjektAvtalVersionLista
    {
        [DataMember]
        public bool HämtaHistorik { get; set; }
        [DataMember]
        public bool HämtaGällande { get; set; }
        [DataMember]
        public bool HämtaFramtida { get; set; }
        [DataMember]
        public bool InkluderaBorttagna { get; set; }
        [DataMember]
        public bool InkluderaUtkast { get; set; }
        [DataMember]
        public bool InkluderaKlarFörSignering { get; set; }
        [DataMember]
        public HämtaNodDetaljeradArg HämtaAvtal { get; set; }
    }
}
