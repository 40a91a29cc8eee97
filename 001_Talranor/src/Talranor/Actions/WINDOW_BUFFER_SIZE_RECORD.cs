/*
 * Carries the buffer size, as a COORD, of a buffer-size event.
 */
namespace Talranor.Actions
{
	internal struct WINDOW_BUFFER_SIZE_RECORD
	{
		internal COORD dwSize;
	};
}
