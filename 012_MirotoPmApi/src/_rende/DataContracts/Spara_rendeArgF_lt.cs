using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Save request for one case field. ÄrendeFältId null marks a new field. The file can be sent
	/// either as Base64 text or as raw bytes.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class SparaÄrendeArgFält
	{
		/// <summary>
		/// ÄrendeFältId
		/// </summary>
		[DataMember]
		public int? ÄrendeFältId { get; set; }
		
		/// <summary>
		/// ÄrendeKlassFältId
		/// </summary>
		[DataMember]
		public ChangeInt ÄrendeKlassFältId { get; set; }

		/// <summary>
		/// Värde
		/// </summary>
		[DataMember]
		public ChangeString Värde { get; set; }
		
		/// <summary>
		/// Fil bas 64
		/// </summary>
		[DataMember]
		public string FilBase64 { get; set; }
		
		/// <summary>
		/// Fil bytes
		/// </summary>
		[DataMember]
		public byte[] FilBytes { get; set; }
		
		/// <summary>
		/// Filnamn
		/// </summary>
		[DataMember]
		public string Filnamn { get; set; }
		
		/// <summary>
		/// Borttagen
		/// </summary>
		[DataMember]
		public ChangeNullableDateTime Borttagen { get; set; }
	}
}
