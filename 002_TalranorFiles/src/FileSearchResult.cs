/*
 * Append-only, ordered list of search result items with indexed access and enumeration.
 */
using System;
using System.Collections;

namespace Talranor.Files
{

	[Serializable]
	public class FileSearchResult : IEnumerable
	{
		private ArrayList list = new ArrayList();


		public FileSearchResult() 
		{ 
		}

		public void Add(FileResultItem item)
		{
			list.Add(item);
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		public FileResultItem this[int index]{ get { return (FileResultItem)list[index]; } }
		public int Count{ get { return list.Count; } }

		/// <summary>
		/// Returns null for an empty result instead of throwing, as the indexer would at index 0.
		/// </summary>
		public FileResultItem First
		{
			get 
			{
				if (list.Count == 0)
					return null;
				return (FileResultItem)list[0];
			}
		}
		
	}
}
