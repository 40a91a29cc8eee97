/*
 * Root of the Signering graph, holding a SigneringId, a type reference name, optional dates, and
 * Lists of SigneringDokument and SigneringRoll.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Signering
    {
        public DateTime? Skapad { get; set; }

        public long SigneringId { get; set; }

        public string SigneringTypReferensnamn { get; set; }

        public DateTime? SigneringKlar { get; set; }

        public List<SigneringDokument> Dokument { get; set; }

        public List<SigneringRoll> Roller { get; set; }
    }
}
