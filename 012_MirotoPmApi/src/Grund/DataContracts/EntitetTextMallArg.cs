/*
 * Argument contract for sending an EntitetTextMall: nullable Id and Borttagen, the Text string, an
 * optional AktörId, and an optional nested EntitetTextMallValbarArg carrying the OmFörälderNod
 * ids.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class EntitetTextMallArg
	{
		[DataMember]
		public int? Id { get; set; }
		[DataMember]
		public string Text { get; set; }
		[DataMember]
		public long? AktörId { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }

		[DataMember]
		public EntitetTextMallValbarArg ValbarArg { get; set; }
	}
}
