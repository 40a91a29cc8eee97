/*
 * A file handle plus a settable flag that records whether the save took place. The second
 * constructor copies every property of an existing handle into a new instance.
 */
using System;

namespace Talranor.Files
{
	[Serializable]
	public class FileSaveInfo : FileHandle
	{
		private bool saved;
		public FileSaveInfo(FileType type, long fileID, string hash, long length, bool saved, bool isPublic, ImageMetaInfo imageInfo) : base(type, fileID, hash, length, isPublic, imageInfo)
		{
			this.saved = saved;
		}


		public FileSaveInfo(FileHandle fileinfo, bool saved) : base(fileinfo.Type, fileinfo.FileID, fileinfo.Hash, fileinfo.Length, fileinfo.IsPublic, fileinfo.ImageInfo)
		{
			this.saved = saved;
		}

		public bool Saved 
		{ 
			get { return saved; } 
			set { this.saved = value; } 
		}
	}
}
