/*
 * Groups a KonteringTypInfo array, a nullable KonteringKonfigVersionId and a FaktureringText into
 * one contract. The array may be null or empty, and either case is serialized as given.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeinställningInfoKontering
	{
		[DataMember]
		public KonteringTypInfo[] KonteringTypLista { get; set; }

		[DataMember]
		public int? KonteringKonfigVersionId { get; set; }

		[DataMember()]
		public string FaktureringText { get; set; }
	}
}
