/*
 * Serializable argument with an optional Datum, a ModellAnvändningTypSystemName string and four
 * independent bool flags. A default-constructed instance has null Datum and string, and every flag
 * false.
 */
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class HämtaModellArg
	{
		[DataMember]
		public DateTime? Datum { get; set; }

		[DataMember]
		public String ModellAnvändningTypSystemName { get; set; }

		[DataMember]
		public bool HämtaModellElement { get; set; }

		[DataMember]
		public bool HämtaModellElementBorttagna { get; set; }

		[DataMember]
		public bool HämtaModellElementVärde { get; set; }

		[DataMember]
		public bool HämtaModellDefinition { get; set; }
	}
}
