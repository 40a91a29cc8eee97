/*
 * Byte-backed enumeration of four members, numbered 0 to 3 in declaration order.
 */
namespace Talranor.Text
{
	public enum KompileringTyp : byte
	{
		Realtid,
		Tidsstyrd,
		Full,
		Köad
	}
}
