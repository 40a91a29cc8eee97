/*
 * Serialized record of one EntitetNoteringHändelse: a nullable id, a required type id, a nullable
 * Inträffat time, and the nested EntitetNoteringHändelseTypInfo, which repeats that type id in its
 * own member.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class EntitetNoteringHändelseInfo
    {
		[DataMember]
		public Int64? EntitetnoteringHändelseId { get; set; }
		[DataMember]
		public int EntitetNoteringHändelseTypId { get; set; }
		[DataMember]
		public DateTime? Inträffat { get; set; }
        [DataMember]
        public EntitetNoteringHändelseTypInfo EntitetNoteringHändelseTypInfo { get; set; }
    }
}
