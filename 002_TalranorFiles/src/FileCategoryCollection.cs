/*
 * Ordered list of categories kept alongside a case-insensitive lookup table keyed by system name,
 * which keeps names from repeating. Only the list is serialized, and the table is rebuilt from it
 * after deserialization.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace Talranor.Files
{
	[Serializable]
	public class FileCategoryCollection : IEnumerable, IDeserializationCallback
	{
		private ArrayList list = new ArrayList();
        [NonSerialized]
        private Hashtable table = new Hashtable(StringComparer.CurrentCultureIgnoreCase);

		#region IDeserializationCallback Members

		public void OnDeserialization(Object sender) 
		{
			// The NonSerialized table is null after deserialization, so it has to be recreated
			// before the list is replayed into it.
			table = new Hashtable(StringComparer.CurrentCultureIgnoreCase);
			foreach (FileCategory category in list) 
			{
				if (category.SystemName != null)
					table.Add(category.SystemName, category); 
			}
		}
		#endregion

		public FileCategoryCollection() 
		{ 
		}

		public virtual void Add(FileCategory category)
		{
			// Categories with a null system name bypass the table. Any number of them can be
			// added, and Contains never finds them.
			if (category.SystemName == null)
			{
				list.Add(category);
			}
			else 
			{
				// A category whose system name is already present, for example "Images" after
				// "IMAGES", is silently ignored.
				if (!table.Contains(category.SystemName)) 
				{
					list.Add(category);
					table.Add(category.SystemName, category); 
				}
			}
		}
       
		public virtual void Remove(FileCategory category)
		{
			if (category.SystemName == null)
			{
				list.Remove(category);
			}
			else 
			{
				// Removal goes by system name, so it removes the stored instance even when the
				// argument is a different object with that name.
				FileCategory oldCategory = (FileCategory)table[category.SystemName];
				if (oldCategory != null) 
				{
					table.Remove(oldCategory.SystemName);
					list.Remove(oldCategory); 
				}
			} 
		}
		
		public virtual FileCategory this[int Index] { get { return (FileCategory)list[Index]; } }

		public IEnumerator GetEnumerator() 
		{
			return list.GetEnumerator();
		}
	
		public Object[] ToArray() 
		{
			return list.ToArray();
		}

		public bool Contains(string systemName) 
		{
			return table.Contains(systemName);
		}

		public int Length  { get { return list.Count; } }

		public override string ToString() 
		{
			// Each name is followed by a comma and a space, so categories A and B give "A, B, "
			// and an empty collection gives "".
			string retstr="";
			foreach (FileCategory cat in list)
			{
				retstr += cat.DisplayName + ", ";
				
			}
			return retstr;
		}
	}
}
