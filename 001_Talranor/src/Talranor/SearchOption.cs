/*
 * Abstract base for every option that SearchOptionsBase.Add accepts.
 */
namespace Talranor
{
	public abstract partial class SearchOption 
	{
		protected SearchOption() : base() {}
	}
}
