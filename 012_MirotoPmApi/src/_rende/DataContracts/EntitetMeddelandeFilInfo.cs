using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// This class has no [DataContract] attribute, so the serializer infers the contract from all
	/// public read/write members. The [DataMember] attributes here do not control it.
	/// </summary>
	public class EntitetMeddelandeFilInfo
	{
        /// <summary>
		/// Meddelande fil Id
		/// </summary>
		[DataMember]
		public long EntitetMeddelandeFilId { get; set; }

		/// <summary>
		/// Guid
		/// </summary>
		[DataMember]
		public string Guid { get; set; }

		/// <summary>
		/// Beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// Extern ID
		/// </summary>
		[DataMember]
		public long ExterntId { get; set; }

		/// <summary>
		/// Borttagen
		/// </summary>
		[DataMember]
		public DateTime? Borttagen { get; set; }

		/// <summary>
		/// Fil typ
		/// </summary>
		[DataMember]
		public FilTypInfo FilTyp { get; set; }
	}
}
