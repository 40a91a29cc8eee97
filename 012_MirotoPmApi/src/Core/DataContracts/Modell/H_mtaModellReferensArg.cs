/*
 * Serializable reference argument in which every id except ResultatNyckel may be null, so callers
 * set only the ids they need.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class HämtaModellReferensArg
	{
		[DataMember]
		public long ResultatNyckel { get; set; }

		[DataMember]
		public int? ModellId { get; set; }

		[DataMember]
		public int? ModellElementId { get; set; }

		[DataMember]
		public short? FörEntitetTypId { get; set; }

		[DataMember]
		public long? FörEntitetId { get; set; }

		[DataMember]
		public short? FörUnderEntitetTypId { get; set; }

		[DataMember]
		public long? FörUnderEntitetId { get; set; }

		/// <summary>
		/// Lets a bare int stand in for this type. For example, 5 becomes ModellId 5,
		/// ResultatNyckel 0 and every other id null.
		/// </summary>
		public static implicit operator HämtaModellReferensArg(int modellId)
		{
			return new HämtaModellReferensArg() {ModellId = modellId};
		}
	}
}
