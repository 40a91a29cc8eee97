/*
 * Serializable, read-only descriptor of an attribute data type that holds a numeric id and a
 * system name. ToString returns the system name.
 */
using System;

namespace Talranor.Files
{
	[Serializable]
	public class FileAttributeDataType 
	{
		private string systemName;
		private int dataTypeId;

		public FileAttributeDataType(int dataTypeId, string systemName) 
		{
			this.dataTypeId = dataTypeId;
			this.systemName = systemName; 
		}

		public override string ToString()
		{
			return SystemName;
		}

		/// <summary>
		/// TypeId and DataTypeId both return the same field.
		/// </summary>
		public int TypeId { get { return dataTypeId; } }
		public string SystemName { get { return systemName; } }
		public int DataTypeId { get { return dataTypeId; } }
	}
}
