/*
 * Arguments for fetching media: whether removed items are included, and an optional price list id.
 */
namespace Miroto.Pm.Api.Media.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class HämtaMediaArg
	{
		[DataMember] public bool VisaBortaggna { get; set; }
		[DataMember] public int? PrislistaId { get; set; }
	}
}
