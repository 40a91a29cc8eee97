/*
 * Quantity with a nullable decimal Värde and its unit as a SortEnhetInfo, which can be null
 * independently.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodInfoMängd
	{
		[DataMember]
		public decimal? Värde { get; set; }

		[DataMember]
		public SortEnhetInfo Enhet { get; set; }
	}
}
