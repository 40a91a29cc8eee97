using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Nod och länkinformation med uppslagsvärden för en navigeringsgrupp.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodNavigeringGruppNodEnkelInfo
	{
		/// <summary>
		/// <para xml:lang="sv-SE">NavigeringsGruppID som anges i serviceargumentet hämtas i fältet.</para>
		/// </summary>
		[DataMember]
		public int? NodNavigeringGruppId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Beteckningen på noderna/utrymmena i navigeringsgruppen. </para>
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Noder, förekomster, i navigeringsgruppen.</para>
		/// </summary>
		[DataMember]
		public NodLänkNodEnkelInfo[] Länkar { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Visar om navigeringsgruppen innehåller några noder som är associativt länkade via andra noder.</para>
		/// <para xml:lang="sv-SE">Notera att detta värde endast redovisas om argumentet NodNavigeringGruppInfo till tjänsten med intresse för denna information efterfrågades med NodNavigeringGruppInfo::HämtaAssociativtLänkadNodinfo.</para>
		/// </summary>
		[DataMember]
		public bool? InnehållerAssociativtLänkadNod { get; set; }
		/// <summary>
		///  <para xml:lang="sv-SE">Anger om navigeringsgruppen ska expanderas automatiskt.</para>
		/// </summary>
		[DataMember]
		public bool? NavigatorExpanderaAutomatiskt { get; set; }
	}
}
