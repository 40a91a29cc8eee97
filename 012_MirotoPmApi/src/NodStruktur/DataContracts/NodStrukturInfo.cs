using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Information om en nodstruktur som är bindande (vertikal) och finns tillgänglig på ett system.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodStrukturInfo
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Namnet på NodStrukturen.</para>
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodstrukturens kortbeteckning, en förkortning.</para>
		/// </summary>
		[DataMember]
		public string Kortbeteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Nodstrukturens unika Id som kan användas för att särskilja de olika nodstrukturerna som finns tillgängliga i systemet.</para>
		/// </summary>
		[DataMember]
		public short NodStrukturId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Vilken NodStrukturTyp denna grupp tillhör.</para>
		/// </summary>
		[DataMember]
		public NodStrukturGruppInfo Grupp { get; set; }
	}
}
