/*
 * PATCH request for an errand item's general data, returning a bool to typed clients. The
 * participant, relationId and contactPerson strings are sent as given, while customer,
 * finishByDate, note, classification and priority use Patch<T>. timeItems is a list of per-entry
 * time patches, each carrying its own id and time type.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/general", "PATCH, OPTIONS")]
    public class ErrandsItemGeneralPatch : IReturn<bool>
    {
        public string errandsItemId { get; set; }
        public string participant { get; set; }
        public string relationId { get; set; }
        public string contactPerson { get; set; }
        public Patch<string> customer { get; set; }
        public List<ErrandsItemRowsItemPatchTimeItem> timeItems { get; set; }
        public Patch<DateTime?> finishByDate { get; set; }
        public Patch<string> note { get; set; }
        public Patch<int?> classification { get; set; }
        public Patch<int?> priority { get; set; }
    }
}
