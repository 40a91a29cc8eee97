/*
 * Pairs an int ÄrendeRadId with a nullable Accepterad date.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SparaUnderhållErbjudandeRad
    {
        public int ÄrendeRadId { get; set; }

        public DateTime? Accepterad { get; set; }
    }
}
