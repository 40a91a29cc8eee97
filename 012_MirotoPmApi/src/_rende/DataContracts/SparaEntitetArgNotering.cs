using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using ChangeString= Miroto.Pm.Api.Grund.DataContracts.ChangeString;
using ChangeInt= Miroto.Pm.Api.Grund.DataContracts.ChangeInt;
using ChangeBool= Miroto.Pm.Api.Grund.DataContracts.ChangeBool;
using ChangeNullableDateTime= Miroto.Pm.Api.Grund.DataContracts.ChangeNullableDateTime;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Save request for a note. Fields typed as Change wrappers are omitted when null. This lets
	/// the receiver tell an untouched value from one explicitly set, including a date set to null.
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class SparaEntitetArgNotering: IExtensibleDataObject
	{
		/// <summary>
		/// Notering id
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long? EntitetNoteringId { get; set; }
		
		/// <summary>
		/// Hämta fil info
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool? HämtaFilInfo { get; set; }
		
		/// <summary>
		/// Notering
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeString Notering;
		
		/// <summary>
		/// Sparad
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Sparad;

		/// <summary>
		/// Borttagen
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableDateTime Borttagen;

		/// <summary>
		/// NoteringTyp
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Change<EntitetNoteringTypReferens> NoteringTyp;
		
		/// <summary>
		/// GiltigTill
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableDateTime GiltigTill;
		
		/// <summary>
		/// Ärende id
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long EntitetId { get; set; }
		
		/// <summary>
		/// ÄrendeNotifieringAktörer
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public SparaEntitetNotifieringAktör[] ÄrendeNotifieringAktörer { get; set; }
		
		/// <summary>
		/// EntitetNoteringHändelseInfo
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public EntitetNoteringHändelseInfo EntitetNoteringHändelseInfo { get; set; }
		
		/// <summary>
		/// Flaggad
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeBool ÄrFlaggad;

		/// <summary>
		/// Extension data
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
