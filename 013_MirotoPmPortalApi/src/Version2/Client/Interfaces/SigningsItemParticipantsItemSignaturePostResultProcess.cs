/*
 * Process part of a signature result: an id, a link, image data, open-on-device text and URL, and
 * a dictionary that maps string keys to further URL strings.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemParticipantsItemSignaturePostResultProcess
    {
        public string id { get; set; }
        public string link { get; set; }
        public string imageData { get; set; }
        public string openOnDeviceText { get; set; }
        public string openOnDeviceUrl { get; set; }
        public Dictionary<string, string> openOnDeviceUrlPlatform { get; set; }
    }
}
