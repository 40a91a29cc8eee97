using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Information om varje nodegenskaps egenskapstyp.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodEgenskapTypInfo
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Nodegenskapstypens interna Id.</para>
		/// </summary>
		[DataMember]
		public int NodEgenskapTypId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Namnet på egenskapstypen.</para>
		/// </summary>
		[DataMember]
		public string Beteckning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Egenskapens referensNamn anges i argumentet för sparandet av egenskapen.</para>
		/// </summary>
		[DataMember]
		public string ReferensNamn { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar om egenskapens ska anges när egenskapsklassens parent nodtyp används till att skapa en ny klass.</para>
		/// </summary>
		[DataMember]
		public bool ÄrObligatorisk { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar om egenskapen är en bit-egenskap.</para>
		/// </summary>
		[DataMember]
		public bool ÄrBit { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar om egenskapen är av typen datum.</para>
		/// </summary>
		[DataMember]
		public bool ÄrDatum { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar om egenskapen är av typen tal.</para>
		/// </summary>
		[DataMember]
		public bool ÄrTal { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar om egenskapen är av typen text.</para>
		/// </summary>
		[DataMember]
		public bool ÄrText { get; set; }
	}
}
