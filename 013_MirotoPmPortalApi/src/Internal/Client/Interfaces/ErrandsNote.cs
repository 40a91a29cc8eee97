/*
 * Note with text, an author, a creation time, an optional validTo, attachment and change flags, a
 * type, attached files, and event info.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNote
    {
        public string id { get; set; }
        /// <summary>
        /// This is non-nullable, so an unset value is DateTime.MinValue, while validTo stays null.
        /// </summary>
        public DateTime created { get; set; }
        public DateTime? validTo { get; set; }
        public string createdBy { get; set; }
        public string text { get; set; }
        public bool hasAttachment { get; set; }
        public bool changeAllowed { get; set; }
        public ErrandsNoteType type { get; set; }
        public List<ErrandsNoteFile> files { get; set; }
        public ErrandsNoteEvent eventInfo { get; set; }
    }
}
