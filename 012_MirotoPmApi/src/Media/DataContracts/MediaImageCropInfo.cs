namespace Miroto.Pm.Api.Media.DataContracts
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Crop rectangle given as top and left offsets plus width and height. Per the member comments,
	/// the values are not physical pixels and must be converted to the image's real size first.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class MediaImageCropInfo
	{
		/// <summary>
		/// Vertikal start punkt från sidans topp. Oavsett storleken på bilden så kommer denna att kräva en konvertering till "fysisk" pixel
		/// </summary>
		[DataMember] public int CropTop { get; set; }

		/// <summary>
		/// Horisontell start punkt från sidans sida. Oavsett storleken på bilden så kommer denna att kräva en konvertering till "fysisk" pixel
		/// </summary>
		[DataMember] public int CropLeft { get; set; }

		/// <summary>
		/// Horisontell ände punkt från startpunkt till höger. Oavsett storleken på bilden så kommer denna att kräva en konvertering till "fysisk" pixel
		/// </summary>
		[DataMember] public int CropWidth { get; set; }

		/// <summary>
		/// Vertikal ände punkt från startpunkt till botten. Oavsett storleken på bilden så kommer denna att kräva en konvertering till "fysisk" pixel
		/// </summary>
		[DataMember] public int CropHeight { get; set; }
	}
}
