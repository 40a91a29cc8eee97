/*
 * Holds a mouse position followed by three 32-bit state and flag words.
 */
namespace Talranor.Actions
{
	internal struct MOUSE_EVENT_RECORD
	{
		public COORD dwMousePosition;
		public uint dwButtonState;
		public uint dwControlKeyState;
		public uint dwEventFlags;
	};
}
