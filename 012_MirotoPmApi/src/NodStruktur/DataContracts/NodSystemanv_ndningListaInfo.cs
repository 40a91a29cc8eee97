/*
 * Wraps an array of NodSystemanvändningInfo entries in Alla, which may be null or empty.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
	public class NodSystemanvändningListaInfo
	{
		[DataMember]
		public NodSystemanvändningInfo[] Alla { get; set; }
	}
}
