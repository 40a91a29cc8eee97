/*
 * PATCH request at /internal/errands/ typed to return ErrandsItemRowsItemPostResult. A single
 * request can carry item patches, row patches, a note, and participant changes for both items and
 * rows.
 */
using System.Collections.Generic;

using ServiceStack;


namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/", "PATCH, OPTIONS")]
    public partial class ErrandsPatch : IReturn<ErrandsItemRowsItemPostResult>
    {
        /// <summary>
        /// The route has no placeholder, so these fields are read from the request body, not from
        /// the path.
        /// </summary>
        public List<ErrandsItemPatch> errandsItems { get; set; }
        public List<ErrandsItemRowsItemPatch> errandsItemRowsItems { get; set; }        
        public ErrandsNotePost note { get; set; }
        public ErrandsItemPostParticipants changeItemParticipants { get; set; }
        public ErrandsItemRowsItemPostParticipants changeRowParticipants { get; set; }
    }
}
