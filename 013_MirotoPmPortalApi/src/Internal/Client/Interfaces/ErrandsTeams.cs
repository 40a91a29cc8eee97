/*
 * Team list response made of items, each with an id and a display name.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsTeams
    {
        public List<ErrandsTeamsItem> items { get; set; }
    }

    public class ErrandsTeamsItem
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
