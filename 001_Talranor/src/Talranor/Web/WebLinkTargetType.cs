/*
 * Enumerates four link targets, Blank through Top, numbered 0 to 3.
 */
namespace Talranor.Web
{
	public enum WebLinkTargetType
	{
		Blank,
		Parent,
		Self,
		Top
	}
}
