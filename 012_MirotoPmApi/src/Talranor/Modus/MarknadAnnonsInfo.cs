/*
 * Two plain classes with no serialization attributes. One is an area with a node id, a Guid held
 * as a string and a Beteckning. The other is a note with an optional GilltigTill date.
 */
using System;

namespace Talranor.Modus
{
    public class MarknadAnnonsInfoOmråde
    {
        public long NodId { get; set; }
        public string Guid { get; set; }
        public string Beteckning { get; set; }
    }

    public class MarknadAnnonsInfoNotering
    {
        public string Notering { get; set; }
        public DateTime? GilltigTill { get; set; }
    }
}
