/*
 * Puts all five event records at offset zero, so the struct is as large as the biggest one and
 * only one holds meaningful data.
 */
using System.Runtime.InteropServices;

namespace Talranor.Actions
{
	[StructLayout(LayoutKind.Explicit)]
	internal struct EventUnion
	{
		[FieldOffset(0)]
		internal KEY_EVENT_RECORD KeyEvent;

		[FieldOffset(0)]
		internal MOUSE_EVENT_RECORD MouseEvent;

		[FieldOffset(0)]
		internal WINDOW_BUFFER_SIZE_RECORD WindowBufferSizeEvent;

		[FieldOffset(0)]
		internal MENU_EVENT_RECORD MenuEvent;

		[FieldOffset(0)]
		internal FOCUS_EVENT_RECORD FocusEvent;
	}
}
