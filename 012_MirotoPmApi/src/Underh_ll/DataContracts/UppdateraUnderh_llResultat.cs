/*
 * Result of a maintenance update: the node action id and the node class action id.
 */
namespace Miroto.Pm.Api.Underhåll.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class UppdateraUnderhållResultat
	{
		[DataMember] public int NodÅtgärdId { get; set; }

		[DataMember] public int NodKlassÅtgärdId { get; set; }
	}
}
