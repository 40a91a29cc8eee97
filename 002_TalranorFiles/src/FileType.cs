/*
 * Immutable description of a file type: extension, MIME type, system name, and flags for image,
 * resizable and size support.
 */
using System;

namespace Talranor.Files
{
	[Serializable]
	public class FileType
	{
		private string extension;
		private string mimeType;
		private bool isImage;
		private bool isResizable;
		private string systemName;
		private bool supportsSize;

		/// <summary>
		/// The bool parameters are positional and mixed with strings: isImage and isResizable come
		/// before systemName, and supportsSize comes after it.
		/// </summary>
		public FileType(string extension, string mimeType, bool isImage, bool isResizable, string systemName, bool supportsSize)
		{
			this.extension = extension;
			this.mimeType = mimeType;
			this.isImage = isImage;
			this.isResizable = isResizable;
			this.systemName = systemName;
			this.supportsSize = supportsSize;
		}
		
		public string Extension { get { return extension;} }
		public string MimeType  { get { return mimeType; } }
		public bool IsImage { get { return isImage; } }
		public bool IsResizable { get { return isResizable; } }
		public string SystemName { get { return systemName; } }
		public bool SupportsSize { get { return supportsSize; } }
	}
}
