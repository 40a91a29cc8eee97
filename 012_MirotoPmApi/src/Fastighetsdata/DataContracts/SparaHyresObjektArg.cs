/*
 * Carries the rental-object fields of a save request, such as numbers, mailbox flags, suitability
 * and storage label.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;
	using Miroto.Pm.Api.Grund.DataContracts;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaHyresObjektArg
	{
		[DataMember] public ChangeString OfficielltNummer { get; set; }
		[DataMember] public ChangeString Skyltnummer { get; set; }
		[DataMember] public ChangeNullableBool HarPostlåda { get; set; }
		[DataMember] public ChangeNullableBool VisaPåTrapphusblad { get; set; }
		[DataMember] public ChangeString LämpligFör { get; set; }
		[DataMember] public ChangeString FörrådsBeteckning { get; set; }
		/// <summary>
		/// AdressInfo is a plain EnkelAdressInfo, not wrapped in a Change type like the other
		/// members.
		/// </summary>
		[DataMember] public EnkelAdressInfo AdressInfo { get; set; }
	}
}
