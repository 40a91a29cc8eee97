using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Informationen från sparandet av noden.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodResultat
	{
		/// <summary>
		/// <para xml:lang="sv-SE">ID för noden som betecknade den version av noden som resultatet hämtats för.</para>
		/// </summary>
		[DataMember]
		public long NodId { get; set; }
	}
}
