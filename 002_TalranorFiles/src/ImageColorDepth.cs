namespace Talranor.Files
{
	/// <summary>
	/// Color depth of a transformed image.
	/// </summary>
	public enum ImageColorDepth
	{
		/// <summary>
		/// Zero is the default and the fallback when decoding.
		/// </summary>
		Undefined = 0,
		Format8Bit = 1,
		Format8BitEnsureWhite = 2,
	}
}
