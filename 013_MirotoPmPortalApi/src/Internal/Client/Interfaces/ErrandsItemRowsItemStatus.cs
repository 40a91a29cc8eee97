/*
 * Row status with an id, canceled, draft and temporary flags, a nullable deleted flag, and five
 * nullable dates for finished, arrived, finish-by, planned finish-by and planned start.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemStatus
    {
        public string id { get; set; }
        public bool canceled { get; set; }
        public bool draft { get; set; }
        public bool temporary { get; set; }
        /// <summary>
        /// This is a bool?, unlike the other flags here, so an absent value stays null instead of
        /// becoming false.
        /// </summary>
        public bool? deleted { get; set; }
        public DateTime? finishedDate { get; set; }
        public DateTime? arrivedDate { get; set; }
        public DateTime? finishByDate { get; set; }
        public DateTime? planedFinishByDate { get; set; }
        public DateTime? planedStartDate { get; set; }
    }
}
