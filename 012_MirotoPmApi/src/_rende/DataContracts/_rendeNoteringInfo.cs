/*
 * Read-side view of a note on an entity: ids, creation time, the note type's id, Beteckning and
 * SystemName, the HarFil flag and four permission name strings.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class ÄrendeNoteringInfo : IExtensibleDataObject
	{
		[DataMember]
		public long EntitetId { get; set; }

		[DataMember]
		public long EntitetnoteringId { get; set; }

		[DataMember]
		public DateTime Skapad { get; set; }
		
		[DataMember]
		public int EntitetnoteringTypId { get; set; }
        
		[DataMember]
		public string EntitetnoteringTypBeteckning { get; set; }
        
		[DataMember]
		public string EntitetnoteringTypSystemName { get; set; }

		[DataMember]
		public bool HarFil { get; set; }

		[DataMember]
		public string PermissionVisaMetaData { get; set; }
		
		[DataMember]
		public string PermissionÄndraEgna { get; set; }
		
		[DataMember]
		public string PermissionÄndraAlla { get; set; }
		
		[DataMember]
		public string PermissionVisaInnehåll { get; set; }

		/// <summary>
		/// Implemented explicitly, so members unknown to this contract survive a deserialize and
		/// reserialize cycle.
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
