/*
 * Lays out one key event's fields in declared order, with the character held as UTF-16 or a byte.
 */
using System.Runtime.InteropServices;

namespace Talranor.Actions
{
	[StructLayout(LayoutKind.Sequential, Pack=8)]
	internal struct KEY_EVENT_RECORD
	{
		internal int bKeyDown;
		internal ushort wRepeatCount;
		internal ushort wVirtualKeyCode;
		internal ushort wVirtualScanCode;
		internal uCharUnion uchar;
		internal uint dwControlKeyState;
	};
}
