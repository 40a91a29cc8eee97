using System;
using System.Drawing;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Talranor.Files
{
	/// <summary>
	/// Object containing information about image transformation.
	/// </summary>
	[Serializable]
	public class ImageTransformation
	{
		/// <summary>
		/// If this transformation calls for a crop.
		/// </summary>
		private bool crop;
		/// <summary>
		/// Top of the cropped box.
		/// </summary>
		private int cropTop;
		/// <summary>
		/// Left of the cropped box.
		/// </summary>
		private int cropLeft;
		/// <summary>
		/// Width of the cropped box.
		/// </summary>
		private int cropWidth;
		/// <summary>
		/// Height of the cropped box.
		/// </summary>
		private int cropHeight;
		/// <summary>
		/// If this transformation calls for a new size.
		/// </summary>
		private bool resize;
		/// <summary>
		/// New height of the image.
		/// </summary>
		private int resizeHeight;
		/// <summary>
		/// New width of the image.
		/// </summary>
		private int resizeWidth;
		/// <summary>
		/// If the result should be presented a preview image.
		/// </summary>
		private bool preview;
		/// <summary>
		/// If the aspect ratio of the original image is kept for this transformation.
		/// </summary>
		private bool keepAspectRatio;
		/// <summary>
		/// If the transformation contains a back ground.
		/// </summary>
		private bool addBackground;
		/// <summary>
		/// The background colour for this transformation.
		/// </summary>
		private Color backGroundColor;
		/// <summary>
		/// Alignment of this transformation.
		/// </summary>
		private ContentAlignment alignment;

		/// <summary>
		/// Color depth.
		/// </summary>
		private ImageColorDepth colorDepth;
		/// <summary>
		/// Encoded at position 10 and part of the hash. Crop and CropAndResize always set it to
		/// true.
		/// </summary>
		private bool useEmbeddedColorManagement;

		/// <summary>
		/// The hash of the transformation.
		/// </summary>
		private string hash;

		/// <summary>
		/// Constructor. Use factory methods instead.
		/// </summary>
		/// <param name="data">A construction object.</param>
		private ImageTransformation(string[] data, int offset, int length)
		{
			// Positions offset to offset+10 are required. A missing entry throws
			// IndexOutOfRangeException, and text that does not parse throws FormatException.
			this.crop = Boolean.Parse(data[offset]);
			this.cropTop = Int32.Parse(data[offset + 1]);
			this.cropLeft = Int32.Parse(data[offset + 2]);
			this.cropWidth = Int32.Parse(data[offset + 3]);
			this.cropHeight = Int32.Parse(data[offset + 4]);
			this.resize = Boolean.Parse(data[offset + 5]);
			this.resizeHeight = Int32.Parse(data[offset + 6]);
			this.resizeWidth = Int32.Parse(data[offset + 7]);
			this.preview = Boolean.Parse(data[offset + 8]);
			this.keepAspectRatio = Boolean.Parse(data[offset + 9]);
			this.useEmbeddedColorManagement = Boolean.Parse(data[offset + 10]);
			// Positions 11 to 14 are optional, so a shorter array still decodes and takes
			// defaults. The checks compare against data.Length, not against the length parameter.
			if (data.Length > offset + 11)
				addBackground = Boolean.Parse(data[offset + 11]);
			else
				addBackground = false;
			if (data.Length > offset + 12) {
				// Holds a signed 32-bit ARGB value as written by Color.ToArgb in Encode.
				this.backGroundColor = Color.FromArgb(Int32.Parse(data[offset + 12]));
			} else {
				// When absent, the colour decodes as White. The factory methods turn a null colour
				// into Transparent instead.
				this.backGroundColor = Color.White;
			}
			if (data.Length > offset + 13) {
				// Enum.Parse takes the member name that Encode writes with ToString.
				this.alignment = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), data[offset + 13]);
			} else {
				this.alignment = ContentAlignment.TopLeft;
			}
			if (data.Length > offset + 14) {
				// A name that is not a member of ImageColorDepth throws ArgumentException.
				this.colorDepth = (ImageColorDepth)Enum.Parse(typeof(ImageColorDepth), data[offset + 14]);
			} else {
				this.colorDepth = ImageColorDepth.Undefined;
			}
			Initialize();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="crop">Has a crop transformation begun.</param>
		/// <param name="cropTop">Top cropping coordinate.</param>
		/// <param name="cropLeft">Left cropping coordinate.</param>
		/// <param name="cropWidth">Cropping width.</param>
		/// <param name="cropHeight">Cropping height.</param>
		/// <param name="resize">Has a resize transformation begun.</param>
		/// <param name="resizeWidth">Resizing width.</param>
		/// <param name="resizeHeight">Resizing height.</param>
		/// <param name="keepAspectRatio">Should the aspect ratio be kept during transfer.</param>
		private ImageTransformation(bool crop, int cropTop, int cropLeft, int cropWidth, int cropHeight, bool resize, int resizeWidth, int resizeHeight, bool keepAspectRatio, bool preview, bool addBackGround, Color? backGroundColor, ContentAlignment alignment, bool useEmbeddedColorManagement, ImageColorDepth colorDepth)
		{
			this.crop = crop;
			this.cropTop = cropTop;
			this.cropLeft = cropLeft;
			this.cropWidth = cropWidth;
			this.cropHeight = cropHeight;
			this.resize = resize;
			this.resizeWidth = resizeWidth;
			this.resizeHeight = resizeHeight;
			this.preview = preview;
			this.keepAspectRatio = keepAspectRatio;
			this.addBackground = addBackGround;
			// A null colour becomes Transparent, whose ToArgb value is 16777215, and that number
			// appears in the hash.
			this.backGroundColor = backGroundColor ?? Color.Transparent;
			this.alignment = alignment;
			this.useEmbeddedColorManagement = useEmbeddedColorManagement;
			this.colorDepth = colorDepth;
			Initialize();
		}

		/// <summary>
		/// Initializes the transformation.
		/// </summary>
		private void Initialize()
		{
			// Builds a key from every setting except the crop and resize flags. For example,
			// Crop(10,20,100,50,false) gives
			// "10,20,100,50_0,0_False__False_True_False_16777215_TopLeft_Undefined".
			hash = String.Concat(
				cropTop.ToString(),
				",",
				cropLeft.ToString(),
				",",
				cropWidth.ToString(),
				",",
				cropHeight.ToString(),
				"_",
				resizeWidth.ToString(),
				",",
				resizeHeight.ToString(),
				"_",
				keepAspectRatio.ToString(),
				"__",
				preview.ToString(),
				"_",
				useEmbeddedColorManagement.ToString(),
				"_",
				addBackground.ToString(),
				"_",
				backGroundColor.ToArgb().ToString(),
				"_",
				alignment.ToString(),
				"_",
				colorDepth.ToString()
				);
		}

		/// <summary>
		/// Crop returs a new transformation.
		/// </summary>
		/// <param name="cropTop">Top cropping coordinate.</param>
		/// <param name="cropLeft">Left cropping coordinate.</param>
		/// <param name="cropWidth">Cropping width.</param>
		/// <param name="cropHeight">Cropping height.</param>
		/// <returns>New ImageTransformation instance.</returns>
		public static ImageTransformation Crop(int cropTop, int cropLeft, int cropWidth, int cropHeight, bool preview)
		{
			// A crop keeps the source size: resize is off, the aspect ratio flag is false, and no
			// background is added.
			return new ImageTransformation(true, cropTop, cropLeft, cropWidth, cropHeight, false, 0, 0, false, preview, false, default(Color?), ContentAlignment.TopLeft, true, ImageColorDepth.Undefined);
		}

		/// <summary>
		/// Resize returns a new transformation.
		/// </summary>
		/// <param name="resizeWidth">Resizing width.</param>
		/// <param name="resizeHeight">Resizing height.</param>
		/// <param name="keepAspectRatio">Should the aspect ratio be kept during transfer.</param>
		/// <returns>New ImageTransformation instance.</returns>
		public static ImageTransformation Resize(int resizeWidth, int resizeHeight, bool keepAspectRatio = true, bool preview = false, bool addBackGround = false, Color? backGroundColor = default(Color?), ContentAlignment alignment = ContentAlignment.TopLeft, ImageColorDepth colorDepth = ImageColorDepth.Undefined, bool useEmbeddedColorManagement = true)
		{
			// The crop box is zeroed, so a resize works on the whole image.
			return new ImageTransformation(false, 0, 0, 0, 0, true, resizeWidth, resizeHeight, keepAspectRatio, preview, addBackGround, backGroundColor, alignment, useEmbeddedColorManagement, colorDepth);
		}

		/// <summary>
		/// Crop and resize returns a new transformation.
		/// </summary>
		/// <param name="cropTop">Top cropping coordinate.</param>
		/// <param name="cropLeft">Left cropping coordinate.</param>
		/// <param name="cropWidth">Cropping width.</param>
		/// <param name="cropHeight">Cropping height.</param>
		/// <param name="resizeWidth">Resizing width.</param>
		/// <param name="resizeHeight">Resizing height.</param>
		/// <returns>New ImageTransformation instance.</returns>
		public static ImageTransformation CropAndResize(int cropTop, int cropLeft, int cropWidth, int cropHeight, int resizeWidth, int resizeHeight, bool preview = false, bool addBackGround = false, Color? backGroundColor = default(Color?), ContentAlignment alignment = ContentAlignment.TopLeft, ImageColorDepth colorDepth = ImageColorDepth.Undefined)
		{
			// The aspect ratio flag is always false here, because the crop box and target size
			// give both dimensions.
			return new ImageTransformation(true, cropTop, cropLeft, cropWidth, cropHeight, true, resizeWidth, resizeHeight, false, preview, addBackGround, backGroundColor, alignment, true, colorDepth);
		}

		/// <summary>
		/// Encodes and returns the transformation as string data.
		/// </summary>
		/// <returns>A construction object.</returns>
		public string[] Encode()
		{
			// The index order must match the decoding constructor. Index 6 is height and 7 is
			// width, the reverse of the factory parameter order.
			string[] data = new string[15];
			data[0] = this.crop.ToString();
			data[1] = this.cropTop.ToString();
			data[2] = this.cropLeft.ToString();
			data[3] = this.cropWidth.ToString();
			data[4] = this.cropHeight.ToString();
			data[5] = this.resize.ToString();
			data[6] = this.resizeHeight.ToString();
			data[7] = this.resizeWidth.ToString();
			data[8] = this.preview.ToString();
			data[9] = this.keepAspectRatio.ToString();
			data[10] = this.useEmbeddedColorManagement.ToString();
			data[11] = this.addBackground.ToString();
			data[12] = this.backGroundColor.ToArgb().ToString();
			data[13] = this.alignment.ToString();
			data[14] = this.colorDepth.ToString();
			return data;
		}

		/// <summary>
		/// Decodes string data recieved from <see cref="ImageTransformation.Encode"/>
		/// </summary>
		/// <param name="data">The data to decode.</param>
		/// <returns>A new image transformation instance.</returns>
		public static ImageTransformation Decode(string[] data, int offset, int length)
		{
			// The result holds the same settings as the encoded instance, so its hash matches the
			// original's.
			return new ImageTransformation(data, offset, length);
		}

		/// <summary>
		/// If this transformation calls for a crop.
		/// </summary>
		public bool HasCrop
		{
			get { return crop; }
		}
		/// <summary>
		/// Top of the cropped box.
		/// </summary>
		public int CropTop
		{
			get { return cropTop; }
		}
		/// <summary>
		/// Left of the cropped box.
		/// </summary>
		public int CropLeft
		{
			get { return cropLeft; }
		}
		/// <summary>
		/// Height of the cropped box.
		/// </summary>
		public int CropHeight
		{
			get { return cropHeight; }
		}
		/// <summary>
		/// Width of the cropped box.
		/// </summary>
		public int CropWidth
		{
			get { return cropWidth; }
		}
		/// <summary>
		/// If this transformation calls for a new size.
		/// </summary>
		public bool HasResize
		{
			get { return resize; }
		}

		/// <summary>
		/// New height of the image.
		/// </summary>
		public int ResizeHeight
		{
			get { return resizeHeight; }
		}
		/// <summary>
		/// New width of the image.
		/// </summary>
		public int ResizeWidth
		{
			get { return resizeWidth; }
		}

		/// <summary>
		/// If the result should be presented a preview image.
		/// </summary>
		public bool Preview
		{
			get { return preview; }
		}
		/// <summary>
		/// If the aspect ratio of the original image is kept for this transformation.
		/// </summary>
		public bool KeepAspectRatio
		{
			get { return keepAspectRatio; }
		}

		/// <summary>
		/// Undefined when the value was not set or was missing from decoded data.
		/// </summary>
		public ImageColorDepth ColorDepth
		{
			get { return colorDepth; }
		}

		/// <summary>
		/// Returns <value>true</value> if the tranformation wants to add a background.
		/// </summary>
		public bool AddBackGround
		{
			get { return addBackground; }
		}

		/// <summary>
		/// Returns the background colour the transformation wants to use.
		/// </summary>
		public Color BackGroundColor
		{
			get { return backGroundColor; }
		}

		/// <summary>
		/// Returns the alignment that the transformation wants to use.
		/// </summary>
		public ContentAlignment Alignment
		{
			get { return alignment; }
		}

		///  <summary>
		/// Returns if the transformation wants to use embedded colormaps.
		///  </summary>
		public bool UseEmbeddedColorManagement
		{
			get { return useEmbeddedColorManagement; }
		}

		/// <summary>
		/// The hash of the transformation.
		/// </summary>
		public string Hash
		{
			get { return hash; }
		}

		/// <summary>
		/// Returns the hash of the transformation.
		/// </summary>
		/// <returns>The hash of the transformation.</returns>
		public override string ToString()
		{
			// Returns the hash, so two transformations with equal settings print the same text.
			return Hash;
		}
	}
}
