/*
 * Node property value: the raw Värde string, typed views as date, number, bit and text, a
 * GiltigFrom/GiltigTom window and the NodInfo it is defined on.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodEgenskapVärdeInfo
    {
		[DataMember]
		public long? NodEgenskapId { get; set; }

		[DataMember]
		public string Värde { get; set; }

        /// <summary>
        /// With EmitDefaultValue = false, each typed view that is null is left out of the output,
        /// while Värde and the validity dates are always written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime? VärdeSomDatum { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public decimal? VärdeSomTal { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool? VärdeSomBit { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string VärdeSomText { get; set; }

		[DataMember]
		public DateTime? GiltigFrom { get; set; }

		[DataMember]
		public DateTime? GiltigTom { get; set; }

		[DataMember]
		public NodInfo DefinieradPå { get; set; }
    }
}
