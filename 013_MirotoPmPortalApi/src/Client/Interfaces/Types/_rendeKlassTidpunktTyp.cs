/*
 * Entry of NodKlass.ÄrendeKlassTidpunktLista, holding a short id, an optional Borttagen date, and
 * Beteckning and SystemName strings.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeKlassTidpunktTyp
    {
        public short ÄrendeTidpunktTypId { get; set; }

        public DateTime? ÄrendeTidpunktTypBorttagen { get; set; }

        public string ÄrendeTidpunktTypBeteckning { get; set; }

        public string ÄrendeTidpunktTypSystemName { get; set; }
    }
}
