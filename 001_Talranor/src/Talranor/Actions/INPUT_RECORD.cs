/*
 * Pairs an event type code with the overlaid event data it selects.
 */
namespace Talranor.Actions
{
	internal struct INPUT_RECORD
	{
		internal ushort EventType;
		internal EventUnion Event;
	};
}
