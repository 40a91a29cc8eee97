/*
 * Holds an int Id with three nullable dates: Accepterad, Planerad and Skapad.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeRadÅtgärdNod
    {
        public int Id { get; set; }

        public DateTime? Accepterad { get; set; }

        public DateTime? Planerad { get; set; }

        public DateTime? Skapad { get; set; }
    }
}
