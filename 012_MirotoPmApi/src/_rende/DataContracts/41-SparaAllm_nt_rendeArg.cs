/*
 * Contract holding an ad hoc contact's Förnamn, Efternamn, Telefonnummer and Epostadress. Null
 * strings are left out of the output.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class SparaAllmäntÄrendeTillfälligKontaktArg : IExtensibleDataObject
	{
		[DataMember(EmitDefaultValue = false)]
		public string Förnamn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Efternamn { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Telefonnummer { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public string Epostadress { get; set; }

		/// <summary>
		/// Explicit IExtensibleDataObject storage: unknown elements read from a newer sender are
		/// kept here and written back when the object is sent on, so they survive a round trip.
		/// </summary>
		System.Runtime.Serialization.ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
