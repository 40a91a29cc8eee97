using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
#pragma warning disable 1591
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodArgÄndra
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Noden som ska ändras.</para>
		/// </summary>
		[DataMember]
		public long NodId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Tillåter tilldelning med ett nodId stöds.</para>
		/// </summary>
		public static implicit operator SparaNodArgÄndra(long nodId)
		{
			// Only NodId is set, so a bare long like 42 can be assigned to SparaNodArg.ÄndraNod
			// and becomes a change of node 42.
			return new SparaNodArgÄndra
			{
				NodId = nodId
			};
		}
	}
#pragma warning restore
}
