/*
 * Overlays a UTF-16 character and a single byte at one address.
 */
using System.Runtime.InteropServices;

namespace Talranor.Actions
{
	[StructLayout(LayoutKind.Explicit)]
	internal struct uCharUnion
	{
		[FieldOffset(0)]
		internal ushort UnicodeChar;

		[FieldOffset(0)]
		internal byte AsciiChar;
	}
}
