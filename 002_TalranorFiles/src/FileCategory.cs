/*
 * Read-only category record with a display name, system name and numeric id. ToString returns the
 * display name, and ID exposes the id.
 */
using System;

namespace Talranor.Files
{

	[Serializable]
	public class FileCategory
	{
		private string displayName;
		private string systemName;
		private int Id;

		public FileCategory(string displayName, string systemName, int Id)
		{ 
			this.displayName = displayName;
			this.systemName = systemName;
			this.Id = Id;
		}

		public override string ToString() 
		{ 
			return DisplayName; 
		}

		public string DisplayName { get { return displayName; } }
		public string SystemName { get { return systemName; } }
		public int ID{ get { return Id; } }
	}
}
