/*
 * Document of a signing: a file flag plus a short text and a full text.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemDocument
    {
        public bool file { get; set; }
        public string shortText { get; set; }
        public string text { get; set; }
    }
}
