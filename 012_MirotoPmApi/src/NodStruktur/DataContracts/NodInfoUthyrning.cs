/*
 * Holds one nullable ÄrUthyrningsbar flag, so unknown stays distinct from true or false.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodInfoUthyrning
	{
		[DataMember]
		public bool? ÄrUthyrningsbar { get; set; }
	}
}
