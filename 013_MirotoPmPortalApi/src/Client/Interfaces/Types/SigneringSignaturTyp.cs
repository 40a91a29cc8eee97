/*
 * Holds an int id, an optional Borttagen date, and Beteckning and Referensnamn strings;
 * SigneringSignatur and SigneringKonfigRollFörfarande use it.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SigneringSignaturTyp
    {
        public int SigneringSignaturTypId { get; set; }

        public DateTime? Borttagen { get; set; }

        public string Beteckning { get; set; }

        public string Referensnamn { get; set; }
    }
}
