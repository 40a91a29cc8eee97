/*
 * Names the standard handle numbers, an invalid-handle value, and the input mode and event type
 * codes.
 */
using System;

namespace Talranor.Actions
{
	/// <summary>
	/// Represents the constants used in the Talranor.Actions.
	/// </summary>
	internal class Constants
	{
		public Constants()
		{
		}

		internal const int STD_INPUT_HANDLE  = -10;
		internal const int STD_OUTPUT_HANDLE = -11;
		internal const int STD_ERROR_HANDLE  = -12;

		/// <summary>
		/// IntPtr cannot be a const, so this value is static readonly instead.
		/// </summary>
		internal static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

		// Input Event Types
		internal const int ENABLE_WINDOW_INPUT = 0x0008;
		/// <summary>
		/// These mode values equal MENU_EVENT and FOCUS_EVENT, so keep them apart from event type
		/// checks.
		/// </summary>
		internal const int ENABLE_MOUSE_INPUT = 0x0010;
		internal const int KEY_EVENT = 0x0001;
		internal const int MOUSE_EVENT = 0x0002;
		internal const int WINDOW_BUFFER_SIZE_EVENT = 0x0004;
		internal const int MENU_EVENT = 0x0008;
		internal const int FOCUS_EVENT = 0x0010;
	}
}
