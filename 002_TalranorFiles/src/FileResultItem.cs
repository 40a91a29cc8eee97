/*
 * One search hit describing a stored file: type, id, hash, length, creation time, description,
 * actor, visibility flags and image metadata. The constructor always starts it with empty
 * attribute and category collections. Neither collection property has a setter, so callers fill
 * them in place through Attributes and Categories.
 */
using System;

namespace Talranor.Files
{
	[Serializable]
	public class FileResultItem
	{
		private FileType type;
		private long id;
		private string hash;
		private long length;
		private string description;
		private DateTime created;
		private Actor actor;
		private FileAttributeCollection attributes;
		private FileCategoryCollection categories;
		private ImageMetaInfo imageinfo;
		private bool isPublic;
		private bool isAvailable;
		private bool isPublished;

		/// <summary>
		/// The three adjacent bool parameters come in the order public, published, available.
		/// Swapping them still compiles, so check the order at each call.
		/// </summary>
		public FileResultItem(FileType type, long fileID, string hash, long length, DateTime created, string description, Actor actor, bool isPublic, bool isPublished, bool isAvailable, ImageMetaInfo imageinfo)
		{
			this.type = type;
			this.id = fileID;
			this.hash = hash;
			this.length = length;
			this.description = description;
			this.created = created;
			this.actor = actor;
			this.attributes = new FileAttributeCollection();
			this.categories = new FileCategoryCollection();
			this.isAvailable = isAvailable;
			this.isPublic = isPublic;
			this.isPublished = isPublished;
			this.imageinfo = imageinfo;
		}

		public FileType Type { get { return type; } }
		public long FileId { get { return id; } }
		public string Hash { get { return hash; } }
		public long Length { get { return length; } }
		public string Description { get { return description; } }
		public DateTime Created { get { return created; } }
		public Actor Actor { get { return actor; } }

		public FileAttributeCollection Attributes 
		{ 
			get { return attributes; } 
		}

		public FileCategoryCollection Categories 
		{ 
			get { return categories; } 
		}

		/// <summary>
		/// Reads through to the file type, so it throws if the item was built with a null type.
		/// </summary>
		public bool IsImage 
		{ 
			get { return type.IsImage; } 
		}

		/// <summary>
		/// IsPublic is the only flag with a setter; IsPublished and IsAvailable stay as
		/// constructed.
		/// </summary>
		public bool IsPublic 
		{ 
			get { return isPublic; } 
			set { isPublic = value; } 
		}

		public bool IsPublished { get { return isPublished; } }
		public bool IsAvailable { get { return isAvailable; } }

		public ImageMetaInfo ImageInfo 
		{ 
			get { return imageinfo; } 
		}
	}
}
