/*
 * Holds optional Beställd and Utförd dates plus three nested parts: an ÄrendeRadÅtgärdNod, its
 * NodKlassÅtgärd interval and its NodKlassÅtgärdTyp.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeRadÅtgärd
    {
        public DateTime? Beställd { get; set; }

        public DateTime? Utförd { get; set; }

        public ÄrendeRadÅtgärdNod ÅtgärdNod { get; set; }

        public ÄrendeRadÅtgärdNodKlassÅtgärd ÅtgärdNodKlass { get; set; }

        public ÄrendeRadÅtgärdNodKlassÅtgärdTyp ÅtgärdNodKlassTyp { get; set; }
    }
}
