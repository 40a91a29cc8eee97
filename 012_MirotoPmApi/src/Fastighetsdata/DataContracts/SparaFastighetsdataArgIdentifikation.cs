/*
 * Carries the sub-designation change for a save request. It implements IExtensibleDataObject, so
 * unknown elements read from an incoming message are kept and written back out.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;
	using Miroto.Pm.Api.Grund.DataContracts;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaFastighetsdataArgIdentifikation : IExtensibleDataObject
	{
		/// <summary>
		/// With EmitDefaultValue false, a null Underbeteckning is left out of the serialized
		/// message entirely.
		/// </summary>
		[DataMember(EmitDefaultValue = false)] public ChangeString Underbeteckning { get; set; }

		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
