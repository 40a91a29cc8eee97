/*
 * Read-only image width, height and System.Drawing pixel format, the format being stored in the
 * field colors and exposed as Colors.
 */
using System;
using System.Drawing.Imaging;

namespace Talranor.Files
{
	[Serializable]
	public class ImageMetaInfo
	{
		private int width;
		private int height;
		private PixelFormat colors;

		public ImageMetaInfo(int width, int height, PixelFormat colors)
		{
			this.width = width;
			this.height = height;
			this.colors = colors;
		}

		
		public int Width { get { return width; } }
		public int Height { get { return height; } }
		public PixelFormat Colors { get { return colors; } }
	}
}
