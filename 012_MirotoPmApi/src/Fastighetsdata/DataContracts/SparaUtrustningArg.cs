/*
 * Carries the equipment fields of a save request: installation date, manufacturer, model, product
 * and serial numbers, and a note.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;
	using Miroto.Pm.Api.Grund.DataContracts;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaUtrustningArg
	{
		/// <summary>
		/// This is the only member that is not a string, and it is a nullable date in a Change
		/// wrapper.
		/// </summary>
		[DataMember] public ChangeNullableDateTime Installerad { get; set; }
		[DataMember] public ChangeString Tillverkare { get; set; }
		[DataMember] public ChangeString Modellnummer { get; set; }
		[DataMember] public ChangeString Produktnummer { get; set; }
		[DataMember] public ChangeString Serienummer { get; set; }
		[DataMember] public ChangeString Notering { get; set; }
	}
}
