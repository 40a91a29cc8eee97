/*
 * Serializable group record with non-nullable int ids, a Beteckning and a SystemName.
 * ModellInfo.Grupp refers to it, and ids left unset serialize as 0.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ModellGruppInfo
	{
		[DataMember]
		public int ModellGruppId { get; set; }

		[DataMember]
		public int ModellTypId { get; set; }

		[DataMember]
		public String Beteckning { get; set; }

		[DataMember]
		public String SystemName { get; set; }

		[DataMember]
		public int GränssnittKlassId { get; set; }

		[DataMember]
		public int LogikKlassId { get; set; }
	}
}
