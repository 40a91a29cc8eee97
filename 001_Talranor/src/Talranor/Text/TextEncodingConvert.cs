using System;
using System.Text;

namespace Talranor.Text
{
	/// <summary>
	/// Contains methods used for encoding text.
	/// </summary>
	public sealed class TextEncodingConvert
	{
		private TextEncodingConvert()
		{
		}

		/// <summary>
		/// Converts a <see cref="TextEncoding"/> to a <see cref="Encoding">System.Text.Encoding</see>.
		/// </summary>
		/// <param name="encoding"></param>
		/// <returns>An <see cref="Encoding">System.Text.Encoding</see> object.</returns>
		public static Encoding ToEncoding(TextEncoding encoding)
		{
			switch (encoding)
			{
				case TextEncoding.Unicode:
					// Unicode is UTF-16 little-endian.
					return Encoding.Unicode;
				case TextEncoding.Utf8:
					// Encoding.UTF8 writes a byte order mark through GetPreamble.
					return Encoding.UTF8;
				case TextEncoding.Ascii:
					return Encoding.ASCII;
				default:
					// Any value outside the three handled encodings throws.
					throw new NotSupportedException(encoding.ToString());
			}
		}
	}
}
