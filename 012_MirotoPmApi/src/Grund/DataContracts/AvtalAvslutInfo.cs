using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts {
	/// <summary>
	///		Innehåller information för att hantera artikeln som avslutskostnaden som ska kopplas till ett hyresavtal
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class AvtalAvslutInfo : IExtensibleDataObject {
		/// <summary>
		///		Avtalavslutartikelns id (Produktions.ArtikelAvtalAvvikelse).
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public int? ArtikelId { get; set; }
		/// <summary>
		///		Nodklassens id (Grunddata.Nodklass).
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public int? NodklassId { get; set; }
		/// <summary>
		///		Avtalets avslutstypens id (Produktion.Avtalavslut).
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public int? AvtalAvslutId { get; set; }

		/// <summary>
		/// ExtensionData is implemented explicitly so it stays off the public surface. It keeps
		/// members this version does not know, so a round trip does not drop them. With
		/// EmitDefaultValue = false, null ids are left out of the message entirely.
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
