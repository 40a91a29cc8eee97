/*
 * Serialized type record nested in EntitetNoteringHändelseInfo: required ids, the strings
 * Beteckning and SystemName, and a nullable Borttagen time that stays null unless the sender sets
 * it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class EntitetNoteringHändelseTypInfo
	{
		[DataMember]
		public int EntitetNoteringHändelseTypId { get; set; }
		[DataMember]
		public DateTime? Borttagen { get; set; }
		[DataMember]
		public Int16 EntitetTypId { get; set; }
		[DataMember]
		public string Beteckning { get; set; }
		[DataMember]
		public string SystemName { get; set; }
	}
}
