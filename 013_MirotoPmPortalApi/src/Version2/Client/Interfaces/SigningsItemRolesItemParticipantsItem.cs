/*
 * One participant in a role: an id, a display name, a nullable completion time and the list of
 * signature methods attached to them.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemRolesItemParticipantsItem
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public System.DateTime? completed { get; set; }
        public List<SigningsItemRolesItemParticipantsItemMethodsItem> signatureMethods { get; set; }
    }
}
