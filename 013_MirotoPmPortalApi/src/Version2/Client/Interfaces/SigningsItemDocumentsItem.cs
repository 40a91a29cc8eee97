/*
 * Document entry: its type and a list of format entries, each a format plus a definition string.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemDocumentsItem
    {
        public SigningsItemDocumentsItemType type { get; set; }
        public List<SigningsItemDocumentsItemFormatsItem> formats { get; set; }
    }
}
