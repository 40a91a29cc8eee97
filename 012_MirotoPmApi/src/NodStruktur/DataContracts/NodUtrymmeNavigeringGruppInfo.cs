using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Noder och utrymmen i en navigeringsgrupp.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodUtrymmeNavigeringGruppInfo
	{
		/// <summary>
		/// <para xml:lang="sv-SE">NavigeringsGruppID som anges i serviceargumentet hämtas i fältet.</para>
		/// </summary>
		[DataMember]
		public int? NodNavigeringGruppId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">NodTypen i navigeringsgruppen.</para>
		/// </summary>
		[DataMember]
		public string NodTypSystemName { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Beteckningen på noderna/utrymmena i navigeringsgruppen. </para>
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Visar om navigeringsgrupperna är hierarkiska (True) eller fasta NavigeringsGrupper (False).</para>
		/// </summary>
		[DataMember]
		public bool Hierarkisk { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Noder och utrymmen som finns i navigeringsgruppen.</para>
		/// </summary>
		[DataMember]
		public NodUtrymmeInfo10[] Noder { get; set; }
	}
}
