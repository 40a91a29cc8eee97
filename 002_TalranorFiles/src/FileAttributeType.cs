/*
 * Read-only description of one attribute type: numeric id, display name, system name and data
 * type. ToString shows the display name, while the attribute collection matches entries by
 * SystemName.
 */
using System;

namespace Talranor.Files
{
	[Serializable]
	public class FileAttributeType 
	{

		private int typeId;
		private string displayName;
		private string systemName;
		private FileAttributeDataType dataType;


		public FileAttributeType(int typeId, string displayName, string systemName, FileAttributeDataType dataType)
		{
			this.typeId = typeId;
			this.displayName = displayName;
			this.systemName = systemName;
			this.dataType = dataType;
		}


		public override string ToString() 
		{ 
			return DisplayName; 
		}

		public int TypeId { get { return typeId; } }
		public string DisplayName { get { return displayName; } }
		public string SystemName { get { return systemName; } }
		public FileAttributeDataType DataType { get { return dataType; } }

	}
}
