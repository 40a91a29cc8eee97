/*
 * Places an errand item in the structure through path and pathLong strings, a head identity, an
 * address, a list of path items, and three contract slots.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRelation
    {
        public string path { get; set; }
        public string pathLong { get; set; }
        public ErrandsItemRelationHead headIdentity { get; set; }
        public ErrandsNodeAddress address { get; set; }
        /// <summary>
        /// Each entry carries its own order value and isHeadIdentity flag, so the sequence can be
        /// read from order instead of from list position.
        /// </summary>
        public List<ErrandsItemRelationItem> pathItems { get; set; }
        /// <summary>
        /// The current, next and previous contracts share the ErrandsItemContract type, and each
        /// can be null on its own.
        /// </summary>
        public ErrandsItemContract currentContract { get; set; }
        public ErrandsItemContract nextContract { get; set; }
        public ErrandsItemContract previousContract { get; set; }
    }
}
