/*
 * Result of a property-data save: the node id, its number, and one entry per saved row.
 */
namespace Miroto.Pm.Api.Fastighetsdata.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaFastighetsdataResultat : IExtensibleDataObject
	{
		[DataMember] public long FastighetsdataId { get; set; }

		[DataMember] public string Nummer { get; set; }

		/// <summary>
		/// If no rows are set, this member is null, not an empty array.
		/// </summary>
		[DataMember] public SparaFastighetsdataRadResultat[] Rader { get; set; }

		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
