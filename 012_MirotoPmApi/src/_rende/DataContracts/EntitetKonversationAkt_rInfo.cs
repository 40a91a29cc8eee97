using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Read state of one actor in a conversation. Unread messages are those with an id above
	/// LästEntitetMeddelandeId, bounded by FårLäsaFrånEntitetMeddelandeId. A LästUtc of null means
	/// the actor has not read anything.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class EntitetKonversationAktörInfo
	{
       /// <summary>
		/// Entitet konversation aktör id
		/// </summary>
		[DataMember]
		public long EntitetKonversationAktörId { get; set; }

		/// <summary>
		/// Aktör id
		/// </summary>
		[DataMember]
		public long AktörId { get; set; }

		/// <summary>
		/// Aktör beteckning
		/// </summary>
		[DataMember]
		public string AktörBeteckning { get; set; }

		/// <summary>
		/// Lästdatum
		/// </summary>
		[DataMember]
		public DateTime? LästUtc { get; set; }
		
		/// <summary>
		/// Id för det senaste meddelande som fått läsas av aktören
		/// </summary>
		[DataMember]
		public long? FårLäsaFrånEntitetMeddelandeId { get; set; }

		/// <summary>
		/// Id för det senaste meddelandet som varit läst av aktören
		/// </summary>
		[DataMember]
		public long? LästEntitetMeddelandeId { get; set; }

		/// <summary>
		/// Är aktören notifierad
		/// </summary>
		[DataMember]
		public bool Notifierad { get; set; }

		/// <summary>
		///Är inloggad i aktören.
		/// </summary>
		[DataMember]
		public long? InloggadAktörId { get; set; }
	}
}
