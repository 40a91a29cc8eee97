/*
 * Record with an int ObjektId, a non-nullable IntresseanmälanDatum, a nullable Deadline,
 * Statustext and Hjälptext strings, and a string array Åtgärder.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class MarknadIntresseanmälan
    {
        public string Källsystem { get; set; }

        public int ObjektId { get; set; }

        public DateTime IntresseanmälanDatum { get; set; }

        public DateTime? Deadline { get; set; }

        public string Statustext { get; set; }

        public string Hjälptext { get; set; }

        public string[] Åtgärder { get; set; }
    }
}
