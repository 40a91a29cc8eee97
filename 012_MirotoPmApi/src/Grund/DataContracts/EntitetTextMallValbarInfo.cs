/*
 * Result counterpart of EntitetTextMallValbarArg, nested in EntitetTextMallInfo; Id is
 * non-nullable here, there is no EntitetTextMallId, and each member goes on the wire under its
 * exact property name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class EntitetTextMallValbarInfo
	{
		[DataMember]
		public int Id { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		[DataMember]
		public int? OmFörälderNodKlassId { get; set; }
		[DataMember]
		public int? OmFörälderNodKlassGruppId { get; set; }
		[DataMember]
		public Int16? OmFörälderNodStrukturId { get; set; }
		[DataMember]
		public Int16? MyPrOmFörälderNodTypIdoperty { get; set; }
	}
}
