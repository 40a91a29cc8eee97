/*
 * Immutable pairing of an attribute type with its string value, both fixed at construction and
 * exposed read-only.
 */
using System;

namespace Talranor.Files
{
	[Serializable]
	public class FileAttribute
	{
		private FileAttributeType type;
		private string value;

		public FileAttribute(FileAttributeType attributeType, string value) 
		{
			this.type = attributeType; 
			this.value = value; 
		}

		public FileAttributeType Type { get { return type; } }
		public string Value { get { return value; } }
	}
}
