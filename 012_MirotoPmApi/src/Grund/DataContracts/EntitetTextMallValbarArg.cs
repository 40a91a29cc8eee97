/*
 * Argument contract nested in EntitetTextMallArg; EntitetTextMallId is a plain int, so it is
 * always written and is 0 when unset, while every OmFörälderNod id and Borttagen may stay null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class EntitetTextMallValbarArg
	{
		[DataMember]
		public int? Id { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		[DataMember]
		public int EntitetTextMallId { get; set; }
		[DataMember]
		public int? OmFörälderNodKlassId { get; set; }
		[DataMember]
		public int? OmFörälderNodKlassGruppId { get; set; }
		[DataMember]
		public Int16? OmFörälderNodStrukturId { get; set; }
		[DataMember]
		public Int16? OmFörälderNodTypId { get; set; }
	}
}
