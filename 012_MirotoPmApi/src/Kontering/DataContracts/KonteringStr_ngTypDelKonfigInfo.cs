/*
 * Describes one part of a posting string type: its id, its short label and its length.
 */
namespace Miroto.Pm.Api.Kontering.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class KonteringSträngTypDelKonfigInfo
	{
		[DataMember] public int SträngTypDelId { get; set; }
		[DataMember] public string KortBeteckning { get; set; }
		[DataMember] public int Längd { get; set; }
	}
}
