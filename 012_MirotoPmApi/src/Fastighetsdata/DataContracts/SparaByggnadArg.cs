/*
 * Carries the building fields of a save request, each wrapped in a Change type from Grund. Both
 * SparaFastighetsdataArg and SparaNodNodLänkArg hold it in a member named SparaByggnadArg.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;
	using Miroto.Pm.Api.Grund.DataContracts;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaByggnadArg
	{
		[DataMember] public ChangeString OfficielltNummer { get; set; }
		[DataMember] public ChangeNullableInt AntalVåningar { get; set; }
		[DataMember] public ChangeNullableInt AntalHissar { get; set; }
		/// <summary>
		/// GarantiFom and GarantiTom are separate members, and nothing in this type checks their
		/// order.
		/// </summary>
		[DataMember] public ChangeNullableDateTime GarantiFom { get; set; }
		[DataMember] public ChangeNullableDateTime GarantiTom { get; set; }
		[DataMember] public ChangeNullableInt GarantiansvarigAktörId { get; set; }
		[DataMember] public ChangeString GarantiNotering { get; set; }
	}
}
