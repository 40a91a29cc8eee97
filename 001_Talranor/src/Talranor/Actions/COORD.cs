/*
 * Pairs two 16-bit values, X then Y, for positions and sizes.
 */
namespace Talranor.Actions
{
	internal struct COORD
	{
		public short X;
		public short Y;

		public COORD(short x, short y)
		{
			X = x;
			Y = y;
		}
	};
}
