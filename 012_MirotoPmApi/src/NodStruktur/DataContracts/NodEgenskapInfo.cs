using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Informationen om en viss nodtyps egenskap.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodEgenskapInfo
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Information om en viss nodtyps egenskaps vilken typ av egenskap som finns.</para>
		/// </summary>
		[DataMember]
		public NodEgenskapTypInfo Typ { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar om egenskapen kan definieras för noden dennna information avser.</para>
		/// </summary>
		[DataMember]
		public bool KanDefinieras { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Visar vilket värdet är för aktuell egenskap för nuvarande nod.</para>
		/// </summary>
		[DataMember]
		public NodEgenskapVärdeInfo NuvarandeVärde { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Visar vilket kommande värde egenskapen kan komma att ha pga nuvarande skapande av ny nod eller direkta förändringar som pågår med bruksgöring.</para>
		/// </summary>
		[DataMember]
		public NodEgenskapVärdeInfo NästaVärde { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Flaggan talar om huruvida informationen om egenskapen ska visas för sammanhanget.</para>
		/// </summary>
		[DataMember]
		public bool VisaEndastOmAngiven { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Flaggan talar om huruvida obligatorisk information finns att fylla i för nyskapande av noden för egenskapen som nodtypen har specificerat.</para>
		/// </summary>
		[DataMember]
		public bool AngeVidNyNod { get; set; }
	}
}
