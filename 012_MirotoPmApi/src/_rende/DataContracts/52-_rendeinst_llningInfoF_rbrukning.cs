/*
 * Bundles a FörbrukningTypInfo array with an EnhetInfo array; both are serialized even when null.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeinställningInfoFörbrukning
	{
		[DataMember]
		public FörbrukningTypInfo[] FörbrukningTypLista { get; set; }

		[DataMember]
		public EnhetInfo[] EnhetLista { get; set; }
	}
}
