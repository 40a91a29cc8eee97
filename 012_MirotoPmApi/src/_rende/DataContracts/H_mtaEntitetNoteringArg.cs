using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Request for fetching notes. With EmitDefaultValue false, an EntitetId of 0 and false flags
	/// are left out of the message, so the receiver sees the type defaults. ExtensionData keeps
	/// unknown members when the object is round-tripped.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class HämtaEntitetNoteringArg: IExtensibleDataObject
	{
		/// <summary>
		/// Notering Id
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long? EntitetNoteringId { get; set; }
		
		/// <summary>
		/// EntitetId
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long EntitetId { get; set; }
		
		/// <summary>
		/// Notering typers systemnamn
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string EntitetNoteringTypSystemName { get; set; }

		/// <summary>
		/// Hämta borttagna
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool HämtaBorttagen { get; set; }
		
		/// <summary>
		/// Hämta entitet notering händelse info
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool HämtaEntitetNoteringHändelseInfo { get; set; }
		
		/// <summary>
		/// Hämta entitet notering händelse typ info
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool HämtaEntitetNoteringHändelseTypInfo { get; set; }

		/// <summary>
		/// Extension data
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
