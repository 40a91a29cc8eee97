/*
 * Result contract mirroring EntitetTextMallArg, with Aktör added as a string next to AktörId and a
 * nested EntitetTextMallValbarInfo in place of the argument form; every id and Borttagen is
 * nullable.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class EntitetTextMallInfo
	{
		[DataMember]
		public Int32? Id { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		[DataMember]
		public string Text { get; set; }
		[DataMember]
		public Int64? AktörId { get; set; }
		[DataMember]
		public string Aktör { get; set; }
		[DataMember]
		public EntitetTextMallValbarInfo ValbarInfo { get; set; }
	}
}
