/*
 * Node info for one meter: id, usage, designation and its readings. The readings sit in Värden,
 * which makes this the middle level between installation and value.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodInfoDataMätdataMätare
    {
        [DataMember(EmitDefaultValue = false)]
        public long? Id { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Användning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Beteckning { get; set; }

        /// <summary>
        /// Readings are not ordered or checked here; they serialize in the order the array holds
        /// them.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataMätdataVärde[] Värden { get; set; }
    }
}
