using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// One message. EntitetTypId is an int here but a short in EntitetNoteringInfo, so converting
	/// between them may need a cast. AntalFiler is sent on its own and can be nonzero while Filer
	/// is null, for example when the files were not loaded.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class EntitetMeddelandeInfo
	{
		/// <summary>
		/// Meddelande Id
		/// </summary>
		[DataMember()]
		public long EntitetMeddelandeId { get; set; }

		/// <summary>
		/// Guid
		/// </summary>
		[DataMember()]
		public string Guid { get; set; }

		/// <summary>
		/// EntitetTypId
		/// </summary>
		[DataMember()]
		public int EntitetTypId { get; set; }

		/// <summary>
		/// Entitet id
		/// </summary>
		[DataMember()]
		public long EntitetId { get; set; }

		/// <summary>
		/// HuvudEntitetTypId
		/// </summary>
		[DataMember()]
		public int? HuvudEntitetTypId { get; set; }
		
		/// <summary>
		/// Huvudentitet id
		/// </summary>
		[DataMember()]
		public long? HuvudEntitetId { get; set; }

		/// <summary>
		/// Skapad av aktÖr, detta är avsändaren för meddelandet
		/// </summary>
		[DataMember()]
		public long? SkapadAvAktörId { get; set; }

		/// <summary>
		/// Skapad av aktörsbeteckning
		/// </summary>
		[DataMember()]
		public string SkapadAvAktörBeteckning { get; set; }

		/// <summary>
		/// Skapat datum utc
		/// </summary>
		[DataMember()]
		public DateTime SkapadUtc { get; set; }

		/// <summary>
		/// Skapad av inloggad person
		/// </summary>
		[DataMember()]
		public bool SkapadAvInloggad { get; set; }

		/// <summary>
		/// Intern
		/// </summary>
		[DataMember()]
		public bool Intern { get; set; }

		/// <summary>
		/// Meddelande text
		/// </summary>
		[DataMember()]
		public string Meddelande { get; set; }

		/// <summary>
		/// Borttagen
		/// </summary>
		[DataMember()]
		public DateTime? Borttagen { get; set; }

		/// <summary>
		/// Filer
		/// </summary>
		[DataMember()]
		public EntitetMeddelandeFilInfo[] Filer { get; set; }
		
		/// <summary>
		/// Antal filer
		/// </summary>
		[DataMember()]
		public int AntalFiler { get; set; }
	}
}
