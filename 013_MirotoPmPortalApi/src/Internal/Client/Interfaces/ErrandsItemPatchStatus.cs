/*
 * Status dates patched on an errand item. The two planned dates use Patch<DateTime?> and so admit
 * a null value, while finishByDate and arrivedDate use non-nullable DateTime.
 */
using System;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemPatchStatus
    {
        public Patch<DateTime?> planedStartDate { get; set; }
        public Patch<DateTime?> planedFinished { get; set; }
        public Patch<DateTime> finishByDate { get; set; }
        public Patch<DateTime> arrivedDate { get; set; }
    }
}
