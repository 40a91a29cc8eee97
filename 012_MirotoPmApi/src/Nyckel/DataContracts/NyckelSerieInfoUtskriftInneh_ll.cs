/*
 * Printout content: raw bytes together with the content type describing them.
 */
using System;

namespace Miroto.Pm.Api.Nyckel.DataContracts
{
    public class NyckelSerieInfoUtskriftInnehåll
    {
        public String ContentType { get; set; }
        public Byte[] Data { get; set; }
    }
}
