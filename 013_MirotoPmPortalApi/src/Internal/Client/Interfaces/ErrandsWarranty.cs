/*
 * Warranty on a row with optional fromDate and toDate, a fromNode, fromDateFromNode and
 * toDateFromNode flags, and internal and external ErrandsActor entries.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsWarranty
    {
        public string id { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? toDate { get; set; }
        public ErrandsNode fromNode { get; set; }
        public bool fromDateFromNode { get; set; }
        public bool toDateFromNode { get; set; }
        public ErrandsActor internalActor { get; set; }
        public ErrandsActor externalActor { get; set; }
    }
}
