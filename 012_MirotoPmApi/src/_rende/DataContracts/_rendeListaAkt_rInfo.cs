using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Page of cases for one actor. TotaltAntal is the full count, not the length of Ärenden. An
	/// AktörId of 0 and a null TotaltAntal are not emitted.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class ÄrendeListaAktörInfo
	{
		/// <summary>
		/// Ärenden
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ÄrendeInfo[] Ärenden { get; set; }

		/// <summary>
		/// Aktörid
		/// </summary>
		[DataMember(EmitDefaultValue = false)] public long AktörId { get; set; }

		/// <summary>
		/// Totalt antal ärenden som aktören är koppld till
		/// </summary>
		[DataMember(EmitDefaultValue = false)] public int? TotaltAntal { get; set; }
	}
}
