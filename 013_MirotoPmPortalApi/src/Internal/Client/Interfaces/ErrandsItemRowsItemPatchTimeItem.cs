/*
 * One time entry change, used by ErrandsItemGeneralPatch.timeItems and addressed by id and time
 * type, with its date given as Patch<DateTime?>.
 */
using System;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemRowsItemPatchTimeItem
    {
        public string id { get; set; }
        public string timeTypeId { get; set; }
        public Patch<DateTime?> dateValue { get; set; }
    }
}
