/*
 * POST request sending media for an errand item: the raw bytes in MediaByte, a file extension and
 * a text.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/media", "POST, OPTIONS")]
    public class ErrandsMediaPost
    {
        public string errandsItemId { get; set; }
        public string text { get; set; }
        public byte[] MediaByte { get; set; }
        public string mediaFileExtension { get; set; }
    }
}
