using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// This class has no [DataContract] attribute. AktörIdMottagare and AktörIdAvsändare are
	/// required longs, so an unset value serializes as 0, not null.
	/// </summary>
	public class SparaÄrendeArgMeddelandeNotifieringAktör
	{
		/// <summary>
		/// Konversationsaktör id
		/// </summary>
		[DataMember]
		public long? EntitetKonversationAktörId { get; set; }

		/// <summary>
		/// Anger aktör som kvittens ska gå till
		/// </summary>
		[DataMember]
		public long AktörIdMottagare { get; set; }

		/// <summary>
		/// Avsändande aktör id
		/// </summary>
		[DataMember]
		public long AktörIdAvsändare { get; set; }

		/// <summary>
		/// Ärende id
		/// </summary>
		[DataMember]
		public long? ÄrendeId { get; set; }

		/// <summary>
		/// Om mottagaren är notifierad
		/// </summary>
		[DataMember]
		public bool Notifierad { get; set; }
	}
}
