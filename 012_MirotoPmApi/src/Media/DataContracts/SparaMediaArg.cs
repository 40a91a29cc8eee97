/*
 * Arguments for saving media. The content can be given as bytes, a Base64 string or a plain
 * string, together with an external id, the creator, and optional image transformations.
 */
namespace Miroto.Pm.Api.Media.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaMediaArg
	{
		/// <summary>
		/// All three content members are independent, and this type does not enforce that exactly
		/// one is set.
		/// </summary>
		[DataMember] public byte[] MediaByte { get; set; }

		[DataMember] public string MediaBase64Str { get; set; }

		[DataMember] public string MediaString { get; set; }

		[DataMember] public long? ExterntId { get; set; }

		[DataMember] public string SkapadAv { get; set; }

		[DataMember] public int? SkapadAvLoggInId { get; set; }

		[DataMember] public MediaImageTransformationInfo ImageProperies { get; set; }
	}
}
