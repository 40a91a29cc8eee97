/*
 * Groups an optional crop and an optional resize for an image, plus a preview flag.
 */
namespace Miroto.Pm.Api.Media.DataContracts
{
	using System.Runtime.Serialization;

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class MediaImageTransformationInfo
	{
		[DataMember] public MediaImageCropInfo Crop { get; set; }

		[DataMember] public MediaImageResizeInfo Resize { get; set; }
		[DataMember] public bool Preview { get; set; }
	}
}
