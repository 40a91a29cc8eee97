using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
	/// <summary>
	/// Note type record. The flag-like settings here are strings, not bools, so callers must
	/// compare their text values. Renaming a member changes its wire name and breaks clients of
	/// this namespace.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class EntitetNoteringTypInfo
	{
       /// <summary>
		/// Notering typ id
		/// </summary>
		[DataMember]
		public int EntitetnoteringTypId { get; set; }

		/// <summary>
		/// Notering typ system id
		/// </summary>
		[DataMember]
		public string EntitetnoteringTypSystemName { get; set; }

		/// <summary>
		/// Notering typ beteckning
		/// </summary>
		[DataMember]
		public string EntitetnoteringTypBeteckning { get; set; }

		/// <summary>
		/// Visa metadatabox
		/// </summary>
		[DataMember]
		public string VisaMetaData { get; set; }

		/// <summary>
		/// Ändra egna
		/// </summary>
		[DataMember]
		public string ÄndraEgna { get; set; }

		/// <summary>
		/// Ändra alla
		/// </summary>
		[DataMember]
		public string ÄndraAlla { get; set; }

		/// <summary>
		/// Visa innehåll
		/// </summary>
		[DataMember]
		public string VisaInnehåll { get; set; }

	}
}
