/*
 * Uploads media for an errand row: raw bytes in MediaByte, the file extension in a separate field,
 * and a text. It declares no return type.
 */
using System;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	/// <summary>
	/// API call to post image
	/// </summary>
	[Route("/internal/errands/row/media", "POST, OPTIONS")]
	public class ErrandsRowMediaPost
	{
		public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
		public string text { get; set; }
		public Byte[] MediaByte { get; set; }
		public string mediaFileExtension { get; set; }
	}
}
