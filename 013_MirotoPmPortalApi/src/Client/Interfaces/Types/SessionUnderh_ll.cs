/*
 * Holds Åtgärd and Avser strings with three nullable dates: Planeratdatum, Utförd and Beställd.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionUnderhåll
    {
        public string Åtgärd { get; set; }

        public DateTime? Planeratdatum { get; set; }

        public string Avser { get; set; }

        public DateTime? Utförd { get; set; }

        public DateTime? Beställd { get; set; }
    }
}
