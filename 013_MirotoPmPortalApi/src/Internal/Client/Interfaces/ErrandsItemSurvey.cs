/*
 * Survey view of an errand item, bundling control points, their verdicts, a media list and a
 * nullable changeEnded flag that can stay unset.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemSurvey
    {
        public ErrandsControlpoints controlPoints { get; set; }
        public string errandsItemId { get; set; }
        public ErrandsControlpointItemVerdicts verdicts { get; set; }
        public List<ErrandsMedia> media { get; set; }
        public bool? changeEnded { get; set; }
    }
}
