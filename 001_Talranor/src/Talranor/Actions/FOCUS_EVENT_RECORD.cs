/*
 * Holds the single focus flag that a focus event carries.
 */
namespace Talranor.Actions
{
	internal struct FOCUS_EVENT_RECORD
	{
		internal bool bSetFocus;
	};
}
