using System.Collections.Generic;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Sparar id på faktura
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/portalapi/ws/1")]
	public class SparaÄrendeRadFakturaExternInfo
	{
		/// <summary>
		/// Id på faktura
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public List<string> id { get; set; }
	}
}
