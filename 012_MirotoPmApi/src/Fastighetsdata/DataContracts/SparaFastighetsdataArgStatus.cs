/*
 * Carries status changes for a save request: a removed flag, a temporary flag, and four case
 * dates, each wrapped in a Change type.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;
	using Miroto.Pm.Api.Grund.DataContracts;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaFastighetsdataArgStatus : IExtensibleDataObject
	{
		/// <summary>
		/// EmitDefaultValue false on every member means any member left null is omitted from the
		/// serialized message.
		/// </summary>
		[DataMember(EmitDefaultValue = false)] public ChangeBool Borttagen { get; set; }

		[DataMember(EmitDefaultValue = false)] public ChangeBool Temporär { get; set; }
		[DataMember(EmitDefaultValue = false)] public ChangeDateTime ÄrendeInkommen { get; set; }
		[DataMember(EmitDefaultValue = false)] public ChangeDateTime ÄrendeKlarSenast { get; set; }
		[DataMember(EmitDefaultValue = false)] public ChangeDateTime ÄrendePlaneradStart { get; set; }
		[DataMember(EmitDefaultValue = false)] public ChangeDateTime ÄrendePlaneradKlar { get; set; }

		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
