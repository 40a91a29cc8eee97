/*
 * Component details for a case row: an Installerad date, with Tillverkare, Modellnummer and
 * Serienummer as strings. ÄrendeRadId is a long here, and extension data keeps members that are
 * unknown.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeRadByggdelskomponentTempInfo : IExtensibleDataObject
	{
		[DataMember]
		public long ÄrendeRadId { get; set; }

		[DataMember]
		public DateTime? Installerad { get; set; }

		[DataMember]
		public string Tillverkare { get; set; }

		[DataMember]
		public string Modellnummer { get; set; }

		[DataMember]
		public string Serienummer { get; set; }

		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
