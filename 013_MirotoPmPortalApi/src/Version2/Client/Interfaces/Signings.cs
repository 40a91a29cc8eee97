/*
 * Signings list response: a nullable count and the list items, both of which default to null.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class Signings
    {
        public Nullable<int> count { get; set; }
        public List<SigningsListItem> items { get; set; }
    }
}
