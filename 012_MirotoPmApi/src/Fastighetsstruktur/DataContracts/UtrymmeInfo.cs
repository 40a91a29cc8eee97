/*
 * Full description of a space, extending the shared NodInfo node data with area, properties,
 * system uses, a description, a simple address and rental information, each as a nested object.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class UtrymmeInfo : NodInfo
    {
        /// <summary>
        /// Each nested member may be null; nothing here initialises them, so readers must check
        /// before use.
        /// </summary>
        [DataMember]
        public NodAreaListaInfo Area { get; set; }

        [DataMember]
        public NodEgenskapListaInfo Egenskaper { get; set; }

        [DataMember]
        public NodSystemanvändningListaInfo Systemanvändning { get; set; }

        [DataMember]
        public NodInfoBeskrivning Beskrivning { get; set; }

        [DataMember]
        public EnkelAdressInfo EnkelAdress { get; set; }

        [DataMember]
        public NodInfoUthyrning Uthyrning { get; set; }
    }
}
