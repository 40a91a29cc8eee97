/*
 * Arguments for saving a signature, given as bytes or a string, with an external id, the creator,
 * and optional image transformations.
 */
namespace Miroto.Pm.Api.Media.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaUnderskriftArg
	{
		[DataMember] public byte[] UnderskriftByte { get; set; }

		[DataMember] public string UnderskriftString { get; set; }

		[DataMember] public long? ExterntId { get; set; }

		[DataMember] public string SkapadAv { get; set; }

		[DataMember] public int? SkapadAvLoggInId { get; set; }

		[DataMember] public MediaImageTransformationInfo ImageProperies { get; set; }
	}
}
