/*
 * Printout reference: an Int64 id paired with its MIME type.
 */
using System;

namespace Miroto.Pm.Api.Nyckel.DataContracts
{
    public class NyckelSerieInfoUtskriftInfo
    {
        public Int64 Id { get; set; }
        public String MimeType { get; set; }
    }
}
