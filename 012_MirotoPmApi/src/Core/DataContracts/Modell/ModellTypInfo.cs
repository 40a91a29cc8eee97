/*
 * Serializable type record with a required ModellTypId, an optional Borttagen timestamp and two
 * strings. ModellInfo.Typ refers to it.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ModellTypInfo
	{
		[DataMember]
		public int ModellTypId { get; set; }

		[DataMember]
		public DateTime? Borttagen { get; set; }

		[DataMember]
		public String Referensnamn { get; set; }

		[DataMember]
		public String Beteckning { get; set; }
	}
}
