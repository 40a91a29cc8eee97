namespace Talranor.Files
{
	/// <summary>
	/// Output encoding of a read image.
	/// </summary>
	public enum ImageEncoding
	{
		/// <summary>
		/// Zero keeps the stored format of the file.
		/// </summary>
		Original = 0,
		Jpeg = 1,
		Gif = 2,
		Png = 3,
		Bmp = 4,
		Tiff = 5,
	}
}
