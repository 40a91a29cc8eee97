using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// This class has no [DataContract] attribute. A null EntitetMeddelandeFilId marks a new file.
	/// FilTypId is a short, matching FilTypInfo.
	/// </summary>
	public class SparaÄrendeArgMeddelandeFil
	{
		/// <summary>
		/// Id på filen
		/// </summary>
		[DataMember]
		public long? EntitetMeddelandeFilId { get; set; }

		/// <summary>
		/// Beteckning
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// Filtypens id
		/// </summary>
		[DataMember]
		public short FilTypId { get; set; }

		/// <summary>
		/// Filens extern id
		/// </summary>
		[DataMember]
		public long ExterntId { get; set; }

		/// <summary>
		/// Borttagen
		/// </summary>
		[DataMember]
		public DateTime? Borttagen { get; set; }

		/// <summary>
		/// Filens guid
		/// </summary>
		[DataMember]
		public string Guid { get; set; }
	}
}
