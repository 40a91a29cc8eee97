/*
 * Argument contract for a Tidsredovisning list request: an optional AktörId, a VisaBortaggna flag
 * and a nullable Fom and Tom pair. Null values are still emitted, since EmitDefaultValue keeps its
 * default.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class HämtaTidsredovisningListaArg
	{
		[DataMember()]
		public long? AktörId { get; set; } 

		[DataMember()]
		public bool VisaBortaggna { get; set; } 

		[DataMember()]
		public DateTime? Fom { get; set; } 

		[DataMember()]
		public DateTime? Tom { get; set; }
	}
}
