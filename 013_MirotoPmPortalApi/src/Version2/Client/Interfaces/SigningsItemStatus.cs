/*
 * Detailed signing status: nullable created, signBefore, cancelled, completed and selfCompleted
 * times, nullable participant counts and several flags.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsItemStatus
    {
        /// <summary>
        /// Nullable here, unlike created in SigningsListItemStatus.
        /// </summary>
        public System.DateTime? created { get; set; }
        public bool pending { get; set; }
        public System.DateTime? signBefore { get; set; }
        public bool signBeforeExpired { get; set; }
        public System.DateTime? cancelled { get; set; }
        public System.DateTime? completed { get; set; }
        public string description { get; set; }
        public Nullable<int> participants { get; set; }
        public Nullable<int> participantsCompleted { get; set; }
        public System.DateTime? selfCompleted { get; set; }
        /// <summary>
        /// Only this detailed status has signatureFile; the list status does not.
        /// </summary>
        public bool signatureFile { get; set; }
    }
}
