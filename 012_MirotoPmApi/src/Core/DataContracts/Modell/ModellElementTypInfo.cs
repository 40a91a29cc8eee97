/*
 * Serializable element type record with a required ModellElementTypId, an optional
 * StandardModellElementTypId, an optional Borttagen timestamp and three strings.
 * ModellElementInfo.Typ refers to it.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ModellElementTypInfo
	{
		[DataMember]
		public int? StandardModellElementTypId { get; set; }

		[DataMember]
		public int ModellElementTypId { get; set; }

		[DataMember]
		public DateTime? Borttagen { get; set; }

		[DataMember]
		public String SystemName { get; set; }

		[DataMember]
		public String Beteckning { get; set; }

		[DataMember]
		public String GränssnittTypnamn { get; set; }
	}
}
