/*
 * Shape of a note on an entity and its attached files. An EntityNoteItem carries creation data, a
 * nullable validTo end, text, a type and a list of files. Each EntityNoteItemFile points back to
 * its note through noteId. A file can carry its content inline through EntityNoteItemFileData.
 */
using System;
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EntityNoteItem
	{
		public string id { get; set; }
		public DateTime created { get; set; }
		public DateTime? validTo { get; set; }
		public string createdBy { get; set; }
		public string text { get; set; }
		public bool hasAttachment { get; set; }
		public bool changeAllowed { get; set; }
		public EntityNoteItemType type { get; set; }
		public List<EntityNoteItemFile> files { get; set; }
		public string entityInfo { get; set; }
	}

	public class EntityNoteItemFile
	{
		public string id { get; set; }
		public string internalId { get; set; }
		public string displayName { get; set; }
		public string noteId { get; set; }
		public string createdBy { get; set; }
		public bool changeAllowed { get; set; }
		public EntityNoteItemFileType type { get; set; }
		public EntityNoteItemFileData data { get; set; }
	}

	public class EntityNoteItemFileData
	{
		public string fileName { get; set; }
		/// <summary>
		/// The file content travels as Base64 text, which is about a third larger than the raw
		/// bytes; for example, 300 bytes become 400 characters.
		/// </summary>
		public string fileBase64 { get; set; }
	}

	public class EntityNoteItemFileType
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string extension { get; set; }
		public string mimeType { get; set; }
		public bool preview { get; set; }
	}

}
