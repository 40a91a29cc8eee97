/*
 * A signing role: its type, a nullable completion time and the participants assigned to it.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemRolesItem
    {
        public System.DateTime? completed { get; set; }
        public SigningsItemRolesItemType type { get; set; }
        public List<SigningsItemRolesItemParticipantsItem> participants { get; set; }
    }
}
