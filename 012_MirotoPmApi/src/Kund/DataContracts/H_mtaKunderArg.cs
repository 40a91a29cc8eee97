/*
 * Request contract that filters on OfficielltNummer and its Utfärdare and carries a non-nullable
 * EndastKunder flag, which is always sent. Paging start and count are int?, so an unset value
 * stays distinct from 0.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Kund.DataContracts
{
	
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class HämtaKunderArg
	{
		[DataMember]
		public string OfficielltNummerUtfärdare { get; set; }

		[DataMember]
		public string OfficielltNummer { get; set; }

		[DataMember]
		public int? PagineringFrån { get; set; }

		[DataMember]
		public int? PagineringAntal { get; set; }

		[DataMember]
		public bool EndastKunder { get; set; }
	}
}
