namespace Talranor.Text
{
	/// <summary>
	/// Describes the type of encoding to use when encoding or decoding text.
	/// </summary>
	public enum TextEncoding
	{
		/// <summary>
		/// Implicit values follow declaration order; reordering changes stored numbers.
		/// </summary>
		Utf8,
		Unicode,
		Ascii
	}
}
