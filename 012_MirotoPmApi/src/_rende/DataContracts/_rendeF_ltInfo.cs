using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// This class has no [DataContract] attribute, so its wire shape is inferred from the public
	/// members. The file content can come as Base64 text or as raw bytes.
	/// </summary>
	public class ÄrendeFältInfo
	{
         /// <summary>
		/// Ärende fält id
		/// </summary>
		[DataMember]
		public int ÄrendeFältId { get; set; }

		/// <summary>
		/// Värde
		/// </summary>
		[DataMember]
		public string Värde { get; set; }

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
		/// Ärende fält klass
		/// </summary>
		[DataMember]
		public ÄrendeKlassFältInfo Klass { get; set; }
	}
}
