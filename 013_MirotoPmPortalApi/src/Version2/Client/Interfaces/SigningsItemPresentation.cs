/*
 * Presentation of a signing: type, heading, subject and key figures, the same members that
 * SigningsListItemPresentation has.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemPresentation
    {
        public string type { get; set; }
        public string heading { get; set; }
        public string subject { get; set; }
        public List<SigningsItemPresentationKeyFiguresItem> keyFigures { get; set; }
    }
}
