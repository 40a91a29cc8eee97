/*
 * Requested target size for an image in pixels, with a flag for keeping the aspect ratio.
 */
namespace Miroto.Pm.Api.Media.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class MediaImageResizeInfo
	{
		[DataMember] public int ResizeWidth { get; set; }

		[DataMember] public int ResizeHeight { get; set; }

		[DataMember] public bool KeepAspectRatio { get; set; }
	}
}
