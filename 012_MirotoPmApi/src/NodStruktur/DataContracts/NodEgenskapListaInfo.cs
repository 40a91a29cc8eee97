using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Lista med egenskaper som definieras för aktuell nodtyp.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodEgenskapListaInfo
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Information om vilka NodEgenskaper som finns i systemet.</para>
		/// </summary>
		[DataMember]
		public NodEgenskapInfo[] Alla { get; set; }
	}
}
