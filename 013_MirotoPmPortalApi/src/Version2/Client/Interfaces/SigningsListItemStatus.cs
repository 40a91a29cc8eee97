/*
 * Status of a signings list row. It matches SigningsItemStatus except that it lacks signatureFile.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    public class SigningsListItemStatus
    {
        /// <summary>
        /// Non-nullable, so a missing value comes out as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime created { get; set; }
        public bool pending { get; set; }
        public System.DateTime? signBefore { get; set; }
        public bool signBeforeExpired { get; set; }
        public System.DateTime? cancelled { get; set; }
        public System.DateTime? completed { get; set; }
        public string description { get; set; }
        public Nullable<int> participants { get; set; }
        public Nullable<int> participantsCompleted { get; set; }
        public System.DateTime? selfCompleted { get; set; }
    }
}
