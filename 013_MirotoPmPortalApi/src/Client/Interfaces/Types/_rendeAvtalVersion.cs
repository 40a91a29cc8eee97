/*
 * Identifies a contract version linked to a case, with its number and optional validity dates.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeAvtalVersion
    {
        public long Id { get; set; }
        public string Nummer { get; set; }
        public DateTime? Fom { get; set; }
        public DateTime? Tom { get; set; }
    }
}
