/*
 * Node info for a measurement installation: id, usage, designation and the meters under it. Every
 * member sets EmitDefaultValue = false, so nulls are left out of the serialized message.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodInfoDataMätdataAnläggning
    {
        [DataMember(EmitDefaultValue = false)]
        public long? Id { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Användning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Beteckning { get; set; }

        /// <summary>
        /// Null is dropped from the output, but an empty array is still written as an empty
        /// element.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataMätdataMätare[] MätdataMätare { get; set; }
    }
}
