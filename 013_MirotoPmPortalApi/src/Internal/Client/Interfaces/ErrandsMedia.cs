/*
 * Media entry with text, a url, a creation time, an author, a changeAllowed flag, and the id of
 * the row it belongs to.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsMedia
    {
        public string id { get; set; }
        public string text { get; set; }
        public string url { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime created { get; set; }
        public string createdBy { get; set; }
        public bool changeAllowed { get; set; }
        public string errandsItemRowsItemId { get; set; }
    }
}
