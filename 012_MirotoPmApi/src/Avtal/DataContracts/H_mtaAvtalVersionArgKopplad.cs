/*
 * Arguments for fetching linked contract versions by node ids or node numbers.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public partial class HämtaAvtalVersionArgKopplad
    {
        [DataMember]
        public long[] NodId { get; set; }

        [DataMember]
        public string[] NodNummer { get; set; }

        /// <summary>
        /// Private, so callers cannot set it, yet DataMember still makes the serializer include it.
        /// </summary>
        [DataMember]
        private bool HämtaHistorik { get; set; }

        [DataMember]
        private bool HämtaUtkast { get; set; }
    }
}
