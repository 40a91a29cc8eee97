/*
 * Presentation of a signings list row: type, heading, subject and a list of key figures.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsListItemPresentation
    {
        public string type { get; set; }
        public string heading { get; set; }
        public string subject { get; set; }
        public List<SigningsListItemPresentationKeyFiguresItem> keyFigures { get; set; }
    }
}
