/*
 * One signing in detail: its type, status, presentation and document, plus a list of roles, each
 * role listing its participants.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItem
    {
        public SigningsItemType type { get; set; }
        public SigningsItemStatus status { get; set; }
        public SigningsItemPresentation presentation { get; set; }
        public SigningsItemDocument document { get; set; }
        public List<SigningsItemRolesItem> roles { get; set; }
    }
}
