/*
 * Carries the component part of a save request: a single id wrapped in ChangeLong.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;
	using Miroto.Pm.Api.Grund.DataContracts;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaKomponentArg
	{
		[DataMember] public ChangeLong Id { get; set; }
	}
}
