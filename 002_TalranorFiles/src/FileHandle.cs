/*
 * Serializable description of a stored file: type, id, hash, byte length, public flag and image
 * metadata. Read and Save round-trip an instance as JSON text through the Json helper.
 */
using System;
using System.IO;
using Miroto.Data;

namespace Talranor.Files
{
	[Serializable]
	public class FileHandle
	{
		private FileType type;
		private ImageMetaInfo imageinfo;
		private long id;
		private string hash;
		private long length;
		private bool isPublic;

		public FileHandle(FileType type, long fileID, string hash, long length, bool isPublic, ImageMetaInfo imageinfo)
		{
			this.type = type;
			this.id = fileID;
			this.hash = hash;
			this.length = length;
			this.isPublic = isPublic;
			this.imageinfo = imageinfo;
		}

		public static FileHandle Read(string fileName)
		{
			string data;
			using (StreamReader reader = File.OpenText(fileName)) 
			{
				data = reader.ReadToEnd();
			}
			return Json.Parse<FileHandle>(data);
		}

		public void Save(string path) 
		{
			string data = Json.Stringify(this, true);
			// FileMode.Create overwrites any existing file, FileShare.None blocks other opens
			// while writing, and the text is written as UTF-8.
			using(StreamWriter writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None), System.Text.Encoding.UTF8)) 
			{
				writer.Write(data);
			}
		}

		public FileType Type { get { return type; } }
		public long FileID { get { return id; } }
		public string Hash { get { return hash; } }
		public long Length { get { return length; } }
		public bool IsPublic { get { return isPublic; } }
		public ImageMetaInfo ImageInfo
		{
			get { return imageinfo; }
		}
	}
}
