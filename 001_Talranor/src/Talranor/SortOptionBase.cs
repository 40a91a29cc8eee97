/*
 * Abstract base for sort options, which are themselves search options.
 */
namespace Talranor
{
	public abstract partial class SortOptionBase : SearchOption 
	{
		protected SortOptionBase() : base() {}
	}
}
