/*
 * Signature entry with a long id, an optional Borttagen date, a non-nullable Skapad, a
 * SigneringSignaturTyp, and Definition and PresentationText strings.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SigneringSignatur
    {
        public long SigneringSignaturId { get; set; }

        public DateTime? Borttagen { get; set; }

        public DateTime Skapad { get; set; }

        public SigneringSignaturTyp Typ { get; set; }

        public string Definition { get; set; }

        public string PresentationText { get; set; }
    }
}
