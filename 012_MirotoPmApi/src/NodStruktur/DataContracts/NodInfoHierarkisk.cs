using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Detaljerad information om en nod med alla information om föräldrar och barn.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodInfoHierarkisk
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Nodstrukturen vi just nu hämtar information för.</para>
		/// </summary>
		[DataMember]
		public long NodStrukturId { get; set; }
		/// <summary>
		/// <para xml:lang="sv-SE">Informationen om de föräldranoder som finns på noden.</para>
		/// </summary>
		[DataMember]
		public NodFörälderInfo[] Föräldrar { get; set; }
		/// <summary>
		/// <para xml:lang="sv-SE">Nodens information.</para>
		/// </summary>
		[DataMember]
		public NodEnkelInfo Nod { get; set; }
		/// <summary>
		/// <para xml:lang="sv-SE">Informationen om de barngrupper som finns på noden.</para>
		/// </summary>
		[DataMember]
		public NodNavigeringGruppNodEnkelInfo[] Barn { get; set; }
		/// <summary>
		/// <para xml:lang="sv-SE">Information om de andra navigeringsstrukturerna som finns tillgängliga i systemet.</para>
		/// </summary>
		[DataMember]
		public NodStrukturInfo[] NodStrukturer { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Informationen om hur noden ska visualiseras med en nodnavigator i klientprogram.
		/// </para>
		/// </summary>
		[DataMember]
		public NodInfoHierarkiskNavigator Navigator { get; set; }
	}
}
