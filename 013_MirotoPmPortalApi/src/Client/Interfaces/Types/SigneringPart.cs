/*
 * One party inside SigneringRoll.Parter, with a nullable SigneringPartId and SigneringKlar, a
 * non-nullable long AktörId, Aktör name and number strings, a nested AktörNummerTypInfo, and Lists
 * of SigneringSignatur and SigneringKonfigRollFörfarande.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SigneringPart
    {
        public long? SigneringPartId { get; set; }

        public DateTime? SigneringKlar { get; set; }

        public bool Kontaktperson { get; set; }

        public long AktörId { get; set; }

        public string AktörPresentationUrl { get; set; }

        public AktörNummerTypInfo AktörOfficielltNummerTyp { get; set; }

        public string AktörOfficielltNummer { get; set; }

        public string AktörNamn { get; set; }

        public string AktörEfternamn { get; set; }

        public string AktörKundNr { get; set; }

        public List<SigneringSignatur> Signatur { get; set; }

        public List<SigneringKonfigRollFörfarande> Förfarande { get; set; }
    }
}
