/*
 * Save-argument contract for an ÄrendeTyp. It bundles identifiers, nullable keys each paired with
 * a SystemName string, display texts, publishing and visibility flags, an ÄrendeKlassAktörInfo
 * array and a nested SparaPubliceraProtokollArg. Every member uses a plain DataMember, so nulls,
 * zeros and false flags are all written out.
 */
using Miroto.Pm.Api.Ekonomi.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class SparaÄrendeTypArg : IExtensibleDataObject
	{
		/// <summary>
		/// Nullable, unlike StandardEntitetKonfigurationId, so a sender may leave it without a
		/// value. It is then serialized as null, while the int members default to 0.
		/// </summary>
		[DataMember()]
		public int? Id { get; set; } 

		[DataMember()]
		public int StandardEntitetKonfigurationId { get; set; } 

		[DataMember()]
		public string Beteckning { get; set; } 

		[DataMember()]
		public string KortBeteckning { get; set; } 

		[DataMember()]
		public string Kod { get; set; } 

		[DataMember()]
		public string ReferensNamn { get; set; } 

		[DataMember()]
		public string ApiNamn { get; set; } 

		/// <summary>
		/// Each nullable id here is a separate member from its SystemName string, for example
		/// AvserNodStrukturId and AvserNodStrukturSystemName. This type does nothing to keep a pair
		/// consistent; both travel exactly as the caller set them.
		/// </summary>
		[DataMember()]
		public short? AvserNodStrukturId { get; set; } 

		[DataMember()]
		public string AvserNodStrukturSystemName { get; set; } 

		[DataMember()]
		public int? ProcessDefinitionId { get; set; } 

		[DataMember()]
		public string ProcessDefinitionSystemName { get; set; } 

		[DataMember()]
		public int? NodKlassAnvändningId { get; set; } 

		[DataMember()]
		public string NodKlassAnvändningSystemName { get; set; } 

		[DataMember()]
		public string NodUppslagSystemName { get; set; } 

		/// <summary>
		/// May be null or empty; the array is serialized as given.
		/// </summary>
		[DataMember()]
		public ÄrendeKlassAktörInfo[] ÄrendeKlassAktör { get; set; } 

		[DataMember()]
		public bool PubliceraAvserSomNodLänk { get; set; } 

		[DataMember()]
		public string NodKlassGruppSystemName { get; set; } 

		[DataMember()]
		public SparaPubliceraProtokollArg PubliceraProtokoll { get; set; } 

		[DataMember()]
		public string NodTypSystemName { get; set; } 

		[DataMember()]
		public string ExternBeteckning { get; set; } 

		[DataMember()]
		public string SkapaBeteckning { get; set; } 

		/// <summary>
		/// When a sender omits one of these bool flags, deserialization leaves it at false. When
		/// sending, a false flag is still written.
		/// </summary>
		[DataMember()]
		public bool FårSkapasExternt { get; set; } 

		[DataMember()]
		public bool FårSkapasUtanInloggning { get; set; } 

		[DataMember()]
		public bool VisaExternt { get; set; } 

		[DataMember()]
		public bool VisaKommunikation { get; set; } 

		[DataMember()]
		public int Ordning { get; set; }

        [DataMember()]
        public int? SystemIkonId { get; set; }
        #region Extensiondata

        /// <summary>
        /// Stores elements unknown to this contract, so they are returned unchanged on a round
        /// trip.
        /// </summary>
        System.Runtime.Serialization.ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
		#endregion

	}
}
