/*
 * One dated value on an ÄrendeRad, holding int row and tidpunkt ids, a non-nullable Värde, and the
 * tidpunkt type as a short id, SystemName and Beteckning string.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeRadÄrendeTidpunkt
    {
        public int ÄrendeRadId { get; set; }

        public int ÄrendeRadTidpunktId { get; set; }

        public DateTime Värde { get; set; }

        public short ÄrendeRadTidpunktTypId { get; set; }

        public string ÄrendeRadTidpunktTypSystemName { get; set; }

        public string ÄrendeRadTidpunktTybBeteckning { get; set; }
    }
}
