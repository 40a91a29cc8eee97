/*
 * Carries the single command identifier of a menu event.
 */
namespace Talranor.Actions
{
	internal struct MENU_EVENT_RECORD
	{
		internal uint dwCommandId;
	};
}
