namespace Miroto.Pm.Api.Kontering.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class DirektKonteringMallRadKonfigInfo
	{
		/// <summary>
		/// Ej satt vid kontering mall då raden är ny.
		/// </summary>
		[DataMember] public long KonteringRadId { get; set; }

		/// <summary>
		/// The parts that make up this row. A new row has no KonteringRadId yet, so the parts
		/// cannot reference it by id.
		/// </summary>
		[DataMember] public DirektKonteringMallRadDelKonfigInfo[] Delar { get; set; }

		[DataMember] public long KonteringId { get; set; }
		/// <summary>
		/// True places the row on the debit side and false on the credit side.
		/// </summary>
		[DataMember] public bool Debet { get; set; }

		/// <summary>
		/// Platshållare för framtida fördelning av kontering mellan debet och kredit.
		/// </summary>
		[DataMember] public decimal Fördelning { get; set; }
	}
}
