/*
 * Started auth process carried in AuthPostResult.process: id, link, image, open-on-device text and
 * URL, plus a string-keyed map of URLs.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class AuthStartProcess
{
    public string id { get; set; }
    public string link { get; set; }
    public string imageData { get; set; }
    public string openOnDeviceText { get; set; }
    public string openOnDeviceUrl { get; set; }
    public Dictionary<string, string> openOnDeviceUrlPlatform { get; set; }
}
