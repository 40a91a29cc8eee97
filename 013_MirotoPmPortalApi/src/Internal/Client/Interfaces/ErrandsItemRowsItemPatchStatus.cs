/*
 * Status changes for one rows item. All four dates are Patch<DateTime?>, so each of them admits a
 * null value, and a separate Patch<bool> carries the deleted flag.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemRowsItemPatchStatus
    {
        public Patch<DateTime?> planedStartDate { get; set; }
        public Patch<DateTime?> planedFinishByDate { get; set; }
        public Patch<DateTime?> finishByDate { get; set; }
        public Patch<DateTime?> arrivedDate { get; set; }
        public Patch<bool> deleted { get; set; }
    }
}
