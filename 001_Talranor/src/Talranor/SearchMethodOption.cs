/*
 * Search option holding one SearchMethod value, fixed at construction and read-only afterwards.
 */
namespace Talranor
{
	public sealed partial class SearchMethodOption : SearchOption
	{
		private SearchMethod searchMethod;
	
		public SearchMethodOption(SearchMethod searchMethod)
		{
			this.searchMethod = searchMethod;
		}
	
		public SearchMethod SearchMethod
		{
			get { return this.searchMethod; }
		}
	}
}
