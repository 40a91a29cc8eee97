/*
 * Carries the property-level fields of a save request, the official number and the test-property
 * flag, each wrapped in a Change type.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;
	using Miroto.Pm.Api.Grund.DataContracts;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaFastighetArg
	{
		[DataMember] public ChangeString OfficielltNummer { get; set; }
		[DataMember] public ChangeBool ÄrTestfastighet { get; set; }
	}
}
