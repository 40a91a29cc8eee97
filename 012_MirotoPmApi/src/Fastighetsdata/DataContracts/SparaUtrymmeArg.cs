/*
 * Carries the space fields of a save request: a nullable decimal ceiling height and a nullable
 * normal-height flag.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;
	using Miroto.Pm.Api.Grund.DataContracts;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaUtrymmeArg
	{
		[DataMember] public ChangeNullableDecimal Takhöjd { get; set; }
		[DataMember] public ChangeNullableBool NormalTakhöjd { get; set; }
	}
}
