using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// This class has no [DataContract] attribute, so all public read/write members are serialized.
	/// A null EntitetMeddelandeId marks a new message. Fil holds a single file, and the notified
	/// actors come as an array.
	/// </summary>
	public class SparaÄrendeArgMeddelande
	{
		/// <summary>
		/// Id för meddelandet
		/// </summary>
		[DataMember]
		public long? EntitetMeddelandeId { get; set; }
		
		/// <summary>
		/// EntitetKonversationAktorId
		/// </summary>
		[DataMember]
		public long? EntitetKonversationAktörId { get; set; }
		
		/// <summary>
		/// Intern
		/// </summary>
		[DataMember]
		public bool Intern { get; set; }

		/// <summary>
		/// Meddelande text
		/// </summary>
		[DataMember]
		public string Meddelandetext { get; set; }

		/// <summary>
		/// Temporär
		/// </summary>
		[DataMember]
		public bool Temporär { get; set; }
		
		/// <summary>
		/// Lästdatum
		/// </summary>
		[DataMember]
		public DateTime? LästUtc { get; set; }

		/// <summary>
		/// Vilken aktör som ska ta emot meddelandet
		/// </summary>
		[DataMember]
		public long? TillAktörId { get; set; }

		/// <summary>
		/// FårLäsaFrånEntitetMeddelandeId
		/// </summary>
		[DataMember]
		public long? FårLäsaFrånEntitetMeddelandeId { get; set; }

		/// <summary>
		/// Läst entitet meddelande id
		/// </summary>
		[DataMember]
		public long? LästEntitetMeddelandeId { get; set; }

		/// <summary>
		/// Spara ej till konversationsaktör
		/// </summary>
		[DataMember]
		public bool SparaEjTillKonversationAktör { get; set; }
		
		/// <summary>
		/// Filer kopplat till meddelandet
		/// </summary>
		[DataMember]
		public SparaÄrendeArgMeddelandeFil Fil { get; set; }

		/// <summary>
		/// Vilka som ska notifieras
		/// </summary>
		[DataMember]
		public SparaÄrendeArgMeddelandeNotifieringAktör[] MeddelandeNotifieringAktörer { get; set; }
		
		/// <summary>
		/// Vilken notifieringstypen som ska användas
		/// </summary>
		[DataMember]
		public string NotifieringTypSystemName { get; set; }
	}
}
