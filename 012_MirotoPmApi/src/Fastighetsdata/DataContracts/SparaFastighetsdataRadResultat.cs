/*
 * Reports one saved row of a property-data save, giving the row id and the optional row it was
 * saved from.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaFastighetsdataRadResultat : IExtensibleDataObject
	{
		[DataMember] public int FastighetsdataRadId { get; set; }

		/// <summary>
		/// Nullable, so a row with no source row is written as a nil element rather than as 0.
		/// </summary>
		[DataMember] public int? SparadFrånFastighetsdataRadId { get; set; }

		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
