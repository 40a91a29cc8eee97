/*
 * Serializable flat element record with a required ModellElementId, an optional
 * HuvudModellElementId and other optional ids, and settings such as Ordning, Hjälptext and
 * Konfiguration. Unlike ModellElementInfo it has no child list or Standard… pairs, and relates to
 * other elements only through ids.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ModellElementInfoDel
	{
		[DataMember]
		public int ModellElementId { get; set; }

		[DataMember]
		public int? HuvudModellElementId { get; set; }

		[DataMember]
		public DateTime? Borttagen { get; set; }

		[DataMember]
		public String Beteckning { get; set; }

		[DataMember]
		public int? ModellElementTypId { get; set; }

		[DataMember]
		public short? Ordning { get; set; }

		[DataMember]
		public String Hjälptext { get; set; }

		[DataMember]
		public String Konfiguration { get; set; }

		/// <summary>
		/// Nullable, so an unset value stays distinct from false, unlike the plain bool flags that
		/// follow.
		/// </summary>
		[DataMember]
		public bool? VisaVidRedigering { get; set; }

		[DataMember]
		public bool AngesAvAnvändaren { get; set; }

		[DataMember]
		public bool Obligatorisk { get; set; }

		[DataMember]
		public short? EntitetEgenskapTypId { get; set; }

		[DataMember]
		public int? NodEgenskapTypId { get; set; }

		[DataMember]
		public int? NodUppslagId { get; set; }
	}
}
