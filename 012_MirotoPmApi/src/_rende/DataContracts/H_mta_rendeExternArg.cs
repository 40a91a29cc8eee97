using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Hämta ärende med hjälp av extern id
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class HämtaÄrendeExternArg: HämtaÄrendeArgBase
	{
		/// <summary>
		/// Extern id på ärendet
		/// </summary>
		[DataMember]
		public string Id { get; set; }
	}
}
