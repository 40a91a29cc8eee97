/*
 * POST request copying survey rows from another errand item into the item named in the path. rows
 * lists the row ids to copy, and the five bool flags pick which parts travel along with them; any
 * flag left out binds as false.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/{id}/survey/copyrows", "POST, OPTIONS")]
    public class ErrandsItemSurveyCopyRowsPost
    {
        public string id { get; set; } //errandsItemId
        public string fromErrandsItemId { get; set; }
        public List<string> rows { get; set; }
        public bool Description { get; set; }
        public bool Debiting { get; set; }
        public bool Action { get; set; }
        public bool Media { get; set; }
        public bool Notes { get; set; }

    }
}
