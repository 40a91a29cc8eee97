/*
 * Ordered list of search options that derived classes restrict. Add rejects null, then lets the
 * derived CheckAdd inspect the option before it is stored. IsGenericOption lets subclasses
 * recognize top, field filter and search method options. Enumeration returns options in insertion
 * order.
 */
using System; 
using System.Collections; 
using System.Collections.Generic; 


namespace Talranor
{
	public abstract partial class SearchOptionsBase : IEnumerable 
	{
		private ArrayList options = new ArrayList();
		
		protected SearchOptionsBase() : base() {}
	
		public void Add(SearchOption option)
		{
			if (option == null)
			{
				throw new ArgumentNullException("option");
			}
	
			CheckAdd(option);
			options.Add(option);
		}
	
		protected abstract void CheckAdd(SearchOption option);
	
		protected bool IsGenericOption(SearchOption option)
		{
			if (option is TopFilterOption) { return true; }
			if (option is FieldFilterOption) { return true; }
			if (option is SearchMethodOption) { return true; }
	
			return false;
		}
	
		public IEnumerator GetEnumerator()
		{
			return this.options.GetEnumerator();
		}
	}
}
