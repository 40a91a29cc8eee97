/*
 * Serializable model element that forms a tree through Innehåll, which holds child elements of the
 * same type. Many values come as a Standard… member beside a plain one, such as StandardBeteckning
 * and Beteckning, or StandardOrdning and Ordning. ModellInfo walks this tree recursively and
 * treats an element as a field only when both Referensnamn and Fält are set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class ModellElementInfo
	{
		[DataMember]
		public int? ModellElementId { get; set; }

		[DataMember]
		public int? ModellId { get; set; }

		[DataMember]
		public int? ModellUtökningModellElementId { get; set; }

		[DataMember]
		public int? EntitetUtökningModellElementId { get; set; }

		[DataMember]
		public int? StandardModellElementAnvändningTypId { get; set; }

		[DataMember]
		public int? GällandeModellElementAnvändningTypId { get; set; }

		[DataMember]
		public int? ModellElementLänkId { get; set; }

		[DataMember]
		public String PermanentNyckel { get; set; }

		[DataMember]
		public String Sökväg { get; set; }

		[DataMember]
		public String FörälderSökväg { get; set; }

		[DataMember]
		public DateTime? StandardBorttagen { get; set; }

		[DataMember]
		public DateTime? Borttagen { get; set; }

		[DataMember]
		public bool StandardTemporär { get; set; }

		[DataMember]
		public bool Temporär { get; set; }

		[DataMember]
		public String Beteckning { get; set; }

		[DataMember]
		public String StandardBeteckning { get; set; }

		/// <summary>
		/// ModellInfo keys its field lookup on this value. A null here keeps the element out of the
		/// lookup, and two fields sharing one name make building the lookup throw.
		/// </summary>
		[DataMember]
		public String Referensnamn { get; set; }

		[DataMember]
		public short? StandardOrdning { get; set; }

		[DataMember]
		public short? Ordning { get; set; }

		[DataMember]
		public String StandardHjälptext { get; set; }

		[DataMember]
		public String Hjälptext { get; set; }

		[DataMember]
		public bool StandardVisaVidRedigering { get; set; }

		[DataMember]
		public bool VisaVidRedigering { get; set; }

		[DataMember]
		public String Konfiguration { get; set; }

		[DataMember]
		public String ModellUtökningKonfiguration { get; set; }

		[DataMember]
		public String EntitetUtökningKonfiguration { get; set; }

		[DataMember]
		public ModellElementTypInfo Typ { get; set;}

		/// <summary>
		/// Holds the Värde and StandardVärde that ModellInfo reads. ModellInfo.ErsättFältVärde
		/// creates it when it is null.
		/// </summary>
		[DataMember]
		public ModellElementFält Fält { get; set; }

		/// <summary>
		/// Child elements; a null list ends the recursive walk at this node.
		/// </summary>
		[DataMember]
		public List<ModellElementInfo> Innehåll { get; set; }
	}
}
