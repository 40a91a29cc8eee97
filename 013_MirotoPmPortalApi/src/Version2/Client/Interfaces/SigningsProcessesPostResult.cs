/*
 * Outcome of posting a signing process: a status object, a message, an error report, the original
 * status code as text, a receipt number and image data.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsProcessesPostResult
    {
        public SigningsProcessesPostResultStatus status { get; set; }
        public string message { get; set; }
        public string errorReport { get; set; }
        public string originalStatusCode { get; set; }
        public string receiptNumber { get; set; }
        public string imageData { get; set; }
    }
}
