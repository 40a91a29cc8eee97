/*
 * Holds Noteringtext, a non-nullable Skapad DateTime, and Fil and SkapadAv strings.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Notering
    {
        public string Noteringtext { get; set; }

        public DateTime Skapad { get; set; }

        public string Fil { get; set; }

        public string SkapadAv { get; set; }
    }
}
